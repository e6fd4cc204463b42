using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;

namespace CaptureParameters
{
    /// <summary>
    /// Implementation of <see cref="ICaptureParameterVideoDigitalZoom"/>.
    /// </summary>
    internal class VideoDigitalZoomCaptureParameter : ICaptureParameterVideoDigitalZoom, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private ICaptureParameterProxy _proxyObject;

        /// <summary>
        /// <see cref="ICaptureParameter.Type"/>
        /// </summary>
        public CaptureParameterType Type
        {
            get
            {
                return CaptureParameterType.VideoDigitalZoom;
            }
        }

        /// <summary>
        /// Number of steps.
        /// </summary>
        public int NumberOfSteps
        {
            get
            {
                // This step count belongs to the video digital zoom and is independent of the
                // optical zoom's count.
                return ProxyObject.getCaptureParameterVideoDigitalZoom().getNumberOfSteps();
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
                return ProxyObject.getCaptureParameterVideoDigitalZoom().getZoomStep();
            }
            set
            {
                // The value is forwarded unchanged. Out-of-range handling belongs to the driver.
                ProxyObject.getCaptureParameterVideoDigitalZoom().setZoomStep(value);
            }
        }

        /// <summary>
        /// Returns the magnification at a certain zoom step.
        /// </summary>
        /// <param name="zoomStep">The specific zoom step.</param>
        /// <returns>Magnification factor.</returns>
        public double GetMagnification(int zoomStep)
        {
            // Any step can be queried without changing the current zoom step.
            return ProxyObject.getCaptureParameterVideoDigitalZoom().getMagnification(zoomStep);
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
        public VideoDigitalZoomCaptureParameter(ICaptureParameterProxy proxyObject)
        {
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
