/*
 * Wraps a scanner resolution proxy as a spatial resolution measured in metres. The limits and the
 * current interval are read live from the proxy's spatial view. Setting the interval writes to
 * both the base class and the proxy. UpdateFromProxy is called by the constructor after the proxy
 * is stored, and it copies the proxy's interval into the base.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;

namespace App.Scanning
{
    internal class SpatialResolution : ResolutionSpatial, IProxyObjectHolder<IScanResolutionProxy>
    {
        private readonly IScanResolutionProxy scanResolutionProxy;
        private IResolutionSpatialProxy spatial
        {
            get { return IScanResolutionProxy.getResolutionSpatial(ProxyObject); }
        }
        protected internal SpatialResolution(IScanResolutionProxy scanResolutionProxy)
        {
            this.scanResolutionProxy = scanResolutionProxy;
            UpdateFromProxy();
        }

        public override double IntervalInMeter
        {
            get { return spatial.getIntervalInMeter(); }
            set
            {
                base.IntervalInMeter = value;
                spatial.setIntervalInMeter(value);
            }
        }

        public override double ResolutionMax
        {
            get { return spatial.getResolutionMax(); }
        }

        public override double ResolutionMin
        {
            get { return spatial.getResolutionMin(); }
        }

        public IScanResolutionProxy ProxyObject
        {
            get { return scanResolutionProxy; }
        }

        public void UpdateFromProxy()
        {
            // Going through the base setter keeps the override above from writing the same value
            // back to the proxy.
            base.IntervalInMeter = spatial.getIntervalInMeter();
        }
    }
}
