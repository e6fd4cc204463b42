/*
 * Wraps a target proxy as a passive MultiTrack target. With no members of its own, it takes all
 * behavior from PrismAdvancedTarget and the given proxy.
 */
namespace App.Calibration
{
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    internal class MultiTrackPassiveTarget : PrismAdvancedTarget, IBrimetoMultiTrackPassiveTarget, IPrismAdvancedTarget, IPrismTarget, ITarget
    {
        protected internal MultiTrackPassiveTarget(ITargetProxy proxy, TargetType targetType) : base(proxy, targetType)
        {

        }
    }
}
