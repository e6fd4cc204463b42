using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Defines a range of vertical angles in radians.
    /// </summary>
    public class CalibrationRequirementVerticalAngle : ICalibrationRequirementVerticalAngle
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationRequirementVerticalAngle"/> class.
        /// </summary>
        /// <param name="verticalAngleMin">The minimum vertical angle in radians.</param>
        /// <param name="verticalAngleMax">The maximum vertical angle in radians.</param>
        public CalibrationRequirementVerticalAngle(double verticalAngleMin, double verticalAngleMax)
        {
            // The range is stored as given in radians. No check is made that the minimum does not
            // exceed the maximum, and no angle wrapping is applied.
            VerticalAngleMin = verticalAngleMin;
            VerticalAngleMax = verticalAngleMax;
        }

        ///<summary>
        /// Gets the type of the calibration requirement.
        /// </summary>
        public CalibrationRequirementType Type
        {
            // The fixed type tells consumers to read this requirement through its vertical angle
            // properties.
            get { return CalibrationRequirementTypeTotalstation.VerticalAngle; }
        }

        /// <summary>
        /// Gets the minimum vertical angle of the calibration requirement range in radians.
        /// </summary>
        public double VerticalAngleMin { get; private set; }

        /// <summary>
        /// Gets the maximum vertical angle of the calibration requirement range in radians.
        /// </summary>
        public double VerticalAngleMax { get; private set; }
    }
}
