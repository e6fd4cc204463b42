using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;

namespace CaptureParameters
{
    /// <summary>
    /// Implementation of <see cref="ICaptureParameterVideoQuality"/>.
    /// </summary>
    internal class VideoQualityCaptureParameter : ICaptureParameterVideoQuality, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private readonly ICaptureParameterProxy _proxyObject;

        /// <summary>
        /// <see cref="ICaptureParameter.Type"/>
        /// </summary>
        public CaptureParameterType Type
        {
            get
            {
                return CaptureParameterType.VideoQuality;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="proxyObject">Proxy instance.</param>
        public VideoQualityCaptureParameter(ICaptureParameterProxy proxyObject)
        {
            _proxyObject = proxyObject;
        }

        /// <summary>
        /// Get: The quality values in percent (between 0 and 100).<br />
        /// Set: Change the quality value (in percent). Total range must be between zero and 100.
        /// </summary>
        public double Quality
        {
            get
            {
                // The value is a double percentage, so fractional values such as 87.5 pass through
                // unchanged.
                return ProxyObject.getCaptureParameterVideoQuality().getVideoQuality();
            }
            set
            {
                // The documented 0 to 100 range is not checked here. Values outside it reach the
                // driver as given.
                ProxyObject.getCaptureParameterVideoQuality().setVideoQuality(value);
            }
        }

        /// -::doxygen:suppress::DriverProxy
        /// <summary>
        /// <see cref="IProxyObjectHolder.ProxyObject"/>
        /// </summary>
        /// <value><see cref="IProxyObjectHolder.ProxyObject"/></value>
        public ICaptureParameterProxy ProxyObject
        {
            get
            {
                return _proxyObject;
            }
        }

        /// -::doxygen:suppress::DriverProxy
        /// <summary>
        /// <see cref="IProxyObjectHolder.UpdateFromProxy"/>
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
