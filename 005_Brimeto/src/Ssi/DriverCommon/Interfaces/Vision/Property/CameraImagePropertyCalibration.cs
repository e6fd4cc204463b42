using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera horizontal and vertical calibration angle.
    /// </summary>
    public class CameraImagePropertyCalibration : ICameraImagePropertyCalibration
    {
        /// <summary>
        /// Both angles are fixed by the constructor, because the setters are private.
        /// </summary>
        private double _horizontalAngle;
        private double _verticalAngle;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="ha">Horizontal angle</param>
        /// <param name="va">Vertical angle</param>
        public CameraImagePropertyCalibration(double ha, double va)
        {
            // The values are stored unchanged. No unit conversion or range normalisation is done,
            // so callers must pass radians.
            HorizontalAngle = ha;
            VerticalAngle = va;
        }

        /// <summary>
        /// Gets or sets horizontal angle in radians.
        /// </summary>
        public double HorizontalAngle 
        {
            get { return _horizontalAngle; } 
            // The private setter makes the object immutable after construction, so instances can
            // be shared.
            private set {_horizontalAngle = value;}
        }

        /// <summary>
        /// Gets or sets vertical angle in radians.
        /// </summary>
        public double VerticalAngle 
        {
            get { return _verticalAngle; } 
            private set {_verticalAngle = value;}
        }

        /// <summary>
        /// Returns the type of ImagingProperty.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.Calibration; }
        }
    }
}
