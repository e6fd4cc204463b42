/*
 * Exposes the advanced direct-reflex settings of a target: weak-signal use, the search-range
 * bounds and their fixed limits. Every property forwards straight to an advanced proxy that is
 * derived from the base target proxy on each access. No value is cached here, so every get and set
 * goes to the driver.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    class DirectReflexAdvancedTarget : DirectReflexTarget, IDirectReflexAdvancedTarget
    {
        #region Constructor

        protected internal DirectReflexAdvancedTarget(ITargetProxy proxyObject, TargetType targetType)
            : base(proxyObject, targetType)
        {
        }

        #endregion

        #region Implementation of IDirectReflexAdvancedTarget

        public bool UseWeakSignal
        {
            get { return ProxyObject.isUsingWeakSignal(); }
            set { ProxyObject.useWeakSignal(value); }
        }

        /// <summary>
        /// The min and max limits are read-only here and bound the range that DRSearchRangeMin and
        /// DRSearchRangeMax describe.
        /// </summary>
        public double DRSearchRangeMinLimit
        {
            get { return ProxyObject.getDRSearchRangeMinLimit(); }
        }

        public double DRSearchRangeMaxLimit
        {
            get { return ProxyObject.getDRSearchRangeMaxLimit(); }
        }

        public double DRSearchRangeMin
        {
            get { return ProxyObject.getDRSearchRangeMin(); }
            set { ProxyObject.setDRSearchRangeMin(value); }
        }

        public double DRSearchRangeMax
        {
            get { return ProxyObject.getDRSearchRangeMax(); }
            set { ProxyObject.setDRSearchRangeMax(value); }
        }

        /// <summary>
        /// Hides the base ProxyObject. Each read converts the base target proxy again instead of
        /// keeping the converted proxy in a field.
        /// </summary>
        private IDirectReflexAdvancedTargetProxy ProxyObject
        {
            get { return ITargetProxy.getDirectReflexAdvancedTarget(base.ProxyObject); }
        }

        #endregion
    }
}
