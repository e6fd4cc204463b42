using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
namespace CaptureParameters
{
    /// <summary>
    /// Implementation of <see cref="ICaptureParameterOpticalZoom"/>.
    /// </summary>
    internal class OpticalZoomCaptureParameter : ICaptureParameterOpticalZoom, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private ICaptureParameterProxy _proxyObject;

        /// <summary>
        /// <see cref="ICaptureParameter.Type"/>
        /// </summary>
        public CaptureParameterType Type
        {
            get
            {
                return CaptureParameterType.OpticalZoom;
            }
        }

        /// <summary>
        /// Number of steps.
        /// </summary>
        public int NumberOfSteps
        {
            get
            {
                // The step count comes from the driver on each read. Valid steps are bounded by
                // it, but the range is not checked here.
                return ProxyObject.getCaptureParameterOpticalZoom().getNumberOfSteps();
            }
        }

        /// <summary>
        /// Current zoom step.<br />
        /// Setter: Sets the zoom step.
        /// </summary>
        public int ZoomStep
        {
            get
            {
                return ProxyObject.getCaptureParameterOpticalZoom().getZoomStep();
            }
            set
            {
                // The value goes to the driver unchanged. Any step outside the driver's range is
                // left for the driver to reject or clamp.
                ProxyObject.getCaptureParameterOpticalZoom().setZoomStep(value);
            }
        }

        /// <summary>
        /// Returns the magnification at a certain zoom step.
        /// </summary>
        /// <param name="zoomStep">The specific zoom step.</param>
        /// <returns>Magnification factor.</returns>
        public double GetMagnification(int zoomStep)
        {
            // Any step can be queried, not just the current one, so callers can build a table of
            // magnifications without changing the zoom.
            return ProxyObject.getCaptureParameterOpticalZoom().getMagnification(zoomStep);
        }

        /// <summary>
        /// Proxy object wrapping <see cref="ICaptureParameterProxy"/>.
        /// </summary>
        public ICaptureParameterProxy ProxyObject
        {
            get
            {
                return _proxyObject;
            }
            private set
            {
                _proxyObject = value;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="proxyObject">Proxy object wrapping <see cref="ICaptureParameterProxy"/>.</param>
        public OpticalZoomCaptureParameter(ICaptureParameterProxy proxyObject)
        {
            // The proxy is stored without a null check. A null proxy only fails later, on the
            // first property access.
            ProxyObject = proxyObject;
        }

        /// <summary>
        /// <see cref="IProxyObjectHolder.UpdateFromProxy"/>
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
