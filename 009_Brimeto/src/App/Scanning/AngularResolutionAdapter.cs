/*
 * Wraps a scanner resolution proxy as an angular resolution. The interval limits are read live
 * from the proxy's angular view. Setting the interval writes it to both the base class and the
 * proxy. The constructor stores the proxy, then calls UpdateFromProxy so the base's copy of the
 * interval starts out matching the proxy. Each proxy angle pair becomes a SphericalAngles built
 * from its horizontal and vertical components, in that order.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;

namespace App.Scanning
{
    internal class AngularResolutionAdapter: ResolutionAngular, IProxyObjectHolder<IScanResolutionProxy>
    {
        private readonly IScanResolutionProxy scanResolutionProxy;
        /// <summary>
        /// Fetched again from ProxyObject on every access instead of being kept in a field.
        /// </summary>
        private IResolutionAngularProxy angular { get { return IScanResolutionProxy.getResolutionAngular(ProxyObject); } }

        public AngularResolutionAdapter(IScanResolutionProxy scanResolutionProxy)
        {
            this.scanResolutionProxy = scanResolutionProxy;
            // Must come after the assignment above, because UpdateFromProxy reaches the proxy
            // through ProxyObject, which returns the field.
            UpdateFromProxy();
        }

        public IScanResolutionProxy ProxyObject
        {
            get { return scanResolutionProxy; }
        }

        public override SphericalAngles IntervalInRadian
        {
            get 
            {
                // The getter ignores the base copy and asks the proxy, so it shows whatever the
                // proxy holds now.
                var value = angular.getIntervalInRadian();
                return new SphericalAngles(value.getHorizontalAngle(), value.getVerticalAngle());
            }
            set
            {
                base.IntervalInRadian = value;
                angular.setIntervalInRadian(new Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(value.HorizontalAngle, value.VerticalAngle));
            }
        }

        public override SphericalAngles ResolutionMax
        {
            get 
            {
                var value = angular.getResolutionMax();
                return new SphericalAngles(value.getHorizontalAngle(), value.getVerticalAngle());
            }
        }

        public override SphericalAngles ResolutionMin
        {
            get 
            {
                var value = angular.getResolutionMin();
                return new SphericalAngles(value.getHorizontalAngle(), value.getVerticalAngle());
            }
        }

        public void UpdateFromProxy()
        {
            var value=angular.getIntervalInRadian();
            // Assigning through base calls the inherited setter rather than the override above, so
            // the value is stored locally without being written back to the proxy.
            base.IntervalInRadian = new SphericalAngles(value.getHorizontalAngle(), value.getVerticalAngle());
        }
    }
}
