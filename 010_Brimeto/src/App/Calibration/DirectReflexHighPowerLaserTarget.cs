/*
 * Adds a read-only laser offset to a direct-reflex target. The value is read from the driver on
 * every access by converting the base target proxy to the high-power laser proxy.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    class DirectReflexHighPowerLaserTarget : DirectReflexTarget, IDirectReflexHighPowerLaserTarget
    {
        #region Constructor

        protected internal DirectReflexHighPowerLaserTarget(ITargetProxy proxyObject, TargetType targetType)
            : base(proxyObject, targetType)
        {
        }

        #endregion

        #region Implementation of IDirectReflexHighPowerLaserTarget

        public double LaserOffset
        {
            get { return ITargetProxy.getDirectReflexHighPowerLaserTarget(ProxyObject).getLaserOffset(); }
        }

        #endregion
    }
}
