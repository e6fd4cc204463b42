using System;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera's calibration date property.
    /// </summary>
    public class CameraImagePropertyCalibrationDate : ICameraImagePropertyCalibrationDate
    {
        /// <summary>
        /// DateTime is stored as given, including its Kind, with no conversion to UTC or local
        /// time.
        /// </summary>
        private DateTime _calibrationDate;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="calibrationDate">Calibration date.</param>
        public CameraImagePropertyCalibrationDate(DateTime calibrationDate)
        {
            // A default(DateTime) value is accepted, so callers cannot tell that value apart from
            // a real date.
            CalibrationDate = calibrationDate;
        }

        /// <summary>
        /// Returns the type of ImagingProperty.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.CalibrationDate; }
        }

        /// <summary>
        /// Gets or sets the calibration date of the camera.
        /// </summary>
        public DateTime CalibrationDate
        {
            get { return _calibrationDate; }
            private set { _calibrationDate = value; }
        }
    }
}
