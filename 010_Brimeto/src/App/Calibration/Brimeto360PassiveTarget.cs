/*
 * Wraps a target proxy as a passive 360 target. It adds nothing to PrismAdvancedTarget except the
 * IBrimeto360PassiveTarget interface, so behavior comes from the base and the proxy.
 */
namespace App.Calibration
{
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    internal class Brimeto360PassiveTarget : PrismAdvancedTarget, IBrimeto360PassiveTarget, IPrismAdvancedTarget, IPrismTarget, ITarget
    {
        protected internal Brimeto360PassiveTarget(ITargetProxy proxy, TargetType targetType) : base(proxy, targetType)
        {

        }
    }
}
