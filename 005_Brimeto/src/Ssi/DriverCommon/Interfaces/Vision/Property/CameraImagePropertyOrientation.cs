using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera image orientation property.
    /// </summary>
    public class CameraImagePropertyOrientation : ICameraImagePropertyOrientation
    {
        /// <summary>
        /// The orientation is free text. Nothing limits it to portrait or landscape, and it is
        /// compared by the caller.
        /// </summary>
        private string _orientation;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="orientation">Orientation in portrait or landscape.</param>
        public CameraImagePropertyOrientation(string orientation)
        {
            // Stored unchanged, so case and whitespace are kept as given.
            Orientation = orientation;
        }

        /// <summary>
        /// Returns the type of ImagingProperty.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.Orientation; }
        }

        /// <summary>
        /// Gets or sets the camera image orientation.
        /// </summary>
        public string Orientation 
        {
            get { return _orientation; } 
            private set { _orientation = value;} 
        }

    }
}
