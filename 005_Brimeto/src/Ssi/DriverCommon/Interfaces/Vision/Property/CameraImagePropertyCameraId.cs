using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera ID property.
    /// </summary>
    public class CameraImagePropertyCameraId : ICameraImagePropertyCameraId
    {
        /// <summary>
        /// Zero and negative IDs are accepted. Nothing here enforces uniqueness.
        /// </summary>
        private int _id;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="id">ID of the camera</param>
        public CameraImagePropertyCameraId(int id)
        {
            ID = id;
        }

        /// <summary>
        /// Gets or sets ID of the camera.
        /// </summary>
        public int ID 
        {
            get { return _id; }
            // The private setter keeps the ID fixed once the object is constructed.
            private set { _id = value; }
        }

        /// <summary>
        /// Returns the type of ImagingProperty.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.CameraID; }
        }
    }
}
