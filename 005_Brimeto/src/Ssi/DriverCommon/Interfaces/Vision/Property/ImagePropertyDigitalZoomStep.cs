using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Digital zoom step.
    /// </summary>
    public class ImagePropertyDigitalZoomStep : IImagePropertyDigitalZoomStep
    {
        /// <summary>
        /// The class only holds a step number, with no link to a magnification table.
        /// </summary>
        private int _zoomStep;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="zoomStep">Current zoom step.</param>
        public ImagePropertyDigitalZoomStep(int zoomStep)
        {
            // The step is stored unchanged and is not checked against any number of steps.
            ZoomStep = zoomStep;
        }

        /// <summary>
        /// Returns the type of ImagingProperty.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.DigitalZoomStep; }
        }

        /// <summary>
        /// Gets or sets the zoom steps.
        /// </summary>
        public int ZoomStep 
        {
            get { return _zoomStep;}
            private set{ _zoomStep = value;}
        
        }
    }
}
