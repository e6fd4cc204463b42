using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
    /// <summary>
    ///   Image property which gives information about the digital zoom step.
    /// </summary>
    internal class DigitalZoomStepProperty : ImagingPropertyBase, IImagePropertyDigitalZoomStep
    {
        /// <summary>
        /// The zoom step is not stored here. Each read asks the proxy.
        /// </summary>
        public DigitalZoomStepProperty(IImagingPropertyProxy interfaceProxy) : base(interfaceProxy)
        { }

        #region interface IImagePropertyDigitalZoomStep

        /// <summary>
        /// Gets the zoom step.
        /// </summary>
        public int ZoomStep
        {
            get
            {
                // The step is returned exactly as the proxy reports it, with no range check.
                return IImagingPropertyProxy.getImagePropertyDigitalZoomStep(ProxyObject).getZoomStep();
            }
        }

        #endregion
    }
}
