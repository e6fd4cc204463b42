using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;

namespace CaptureParameters
{
    /// <summary>
    /// Implementation of <see cref="ICaptureParameterPanoramaOverlap"/>.
    /// </summary>
    internal class PanoramaOverlapCaptureParameter : ICaptureParameterPanoramaOverlap, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private readonly ICaptureParameterProxy _proxyObject;

        /// <summary>
        /// <see cref="ICaptureParameter.Type"/>
        /// </summary>
        public CaptureParameterType Type
        {
            get
            {
                return CaptureParameterType.PanoramaOverlap;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="proxyObject">Proxy instance.</param>
        public PanoramaOverlapCaptureParameter(ICaptureParameterProxy proxyObject)
        {
            _proxyObject = proxyObject;
        }

        /// <summary>
        /// Getter: Returns the overlap of a panorama image (in percent).<br />
        /// Setter: Sets the overlap of a panorama image (in percent).
        /// </summary>
        public int Overlap
        {
            get
            {
                // The value is a whole percentage. This class neither converts nor limits it.
                return ProxyObject.getCaptureParameterPanoramaOverlap().getOverlap();
            }
            set
            {
                // The value is forwarded as given, with no range check here. Limits on the
                // percentage are left to the driver.
                ProxyObject.getCaptureParameterPanoramaOverlap().setOverlap(value);
            }
        }

        /// -::doxygen:suppress::DriverProxy
        /// <summary>
        /// <see cref="IProxyObjectHolder.ProxyObject"/>
        /// </summary>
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
