using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera's lens info property.
    /// </summary>
    public class CameraImagePropertyLens : ICameraImagePropertyLens
    {
        /// <summary>
        /// Both strings may be null or empty, because the constructor does no checks.
        /// </summary>
        private string _lensModel;
        private string _lensId;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="lensModel">Lens model info.</param>
        /// <param name="lensId">Lens id.</param>
        public CameraImagePropertyLens(string lensModel, string lensId)
        {
            // The order of the two assignments does not matter, because each only stores a field.
            LensId = lensId;
            LensModel = lensModel;
        }

        /// <summary>
        /// Returns the type of ImagingProperty.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.Lens; }
        }

        /// <summary>
        /// Gets or sets the camera lens model info.
        /// </summary>
        public string LensModel 
        {
            get { return _lensModel; } 
            // The value is read-only from outside, so a lens change needs a new instance.
            private set { _lensModel = value; }
        }

        /// <summary>
        /// Gets or set the camera lens id info.
        /// </summary>
        public string LensId 
        {
            get { return _lensId; } 
            private set{ _lensId = value;} 
        }
    }
}
