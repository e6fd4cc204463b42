using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
    /// <summary>
    ///   Image property which gives information about the optical zoom step.
    /// </summary>
    internal class OpticalZoomStepProperty : ImagingPropertyBase, IImagePropertyOpticalZoomStep
    {
        /// <summary>
        /// The optical zoom step is not stored here. Each read asks the proxy.
        /// </summary>
        public OpticalZoomStepProperty(IImagingPropertyProxy interfaceProxy) : base(interfaceProxy)
        { }

        #region interface IImagePropertyOpticalZoomStep

        /// <summary>
        /// Gets the zoom step.
        /// </summary>
        public int ZoomStep
        {
            get
            {
                // The step is returned exactly as the proxy reports it, with no range check.
                return IImagingPropertyProxy.getImagePropertyOpticalZoomStep(ProxyObject).getZoomStep();
            }
        }

        #endregion
    }
}
