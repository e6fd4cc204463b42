/*
 * Wraps a target proxy as an ActiveTrack360 target. It adds no members of its own, so all behavior
 * comes from PrismIdTarget and the proxy it is given.
 */
namespace App.Calibration
{
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    internal class ActiveTrack360Target : PrismIdTarget, IBrimetoActiveTrack360Target, IPrismIdTarget, IPrismAdvancedTarget, IPrismTarget, ITarget
    {
        protected internal ActiveTrack360Target(ITargetProxy proxy, TargetType targetType) : base(proxy, targetType)
        {

        }
    }
}
