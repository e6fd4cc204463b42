/*
 * Base for the direct-reflex targets. It forwards the laser-pointer switch to the driver,
 * converting the target proxy to the direct-reflex proxy on every get and set.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    class DirectReflexTarget : TargetBase, IDirectReflexTarget
    {
        #region Constructor

        protected internal DirectReflexTarget(ITargetProxy proxyObject, TargetType targetType)
            : base(proxyObject, targetType)
        {
        }

        #endregion

        #region Implementation of IDirectReflexTarget

        public bool UseLaserPointer
        {
            get { return ITargetProxy.getDirectReflexTarget(ProxyObject).getLaserPointerActive(); }
            set { ITargetProxy.getDirectReflexTarget(ProxyObject).setLaserPointerActive(value); }
        }

        /// <summary>
        /// Fixed at true without asking the device, and the two direct-reflex subclasses keep this
        /// value.
        /// </summary>
        public bool IsLaserSupported
        {
            get { return true; }
        }

        #endregion
    }
}
