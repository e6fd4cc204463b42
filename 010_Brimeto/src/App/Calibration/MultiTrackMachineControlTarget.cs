/*
 * Wraps a target proxy as a machine-control MultiTrack target. It adds no members of its own and
 * relies wholly on PrismIdTarget and the proxy it is given.
 */
namespace App.Calibration
{
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    internal class MultiTrackMachineControlTarget : PrismIdTarget, IBrimetoMultiTrackMachineControlTarget, IPrismIdTarget, IPrismAdvancedTarget, IPrismTarget, ITarget
    {
        protected internal MultiTrackMachineControlTarget(ITargetProxy proxy, TargetType targetType) : base(proxy, targetType)
        {

        }
    }
}
