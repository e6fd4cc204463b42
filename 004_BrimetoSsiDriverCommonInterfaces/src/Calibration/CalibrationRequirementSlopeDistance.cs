using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Defines a range of slope distances in meters.
    /// </summary>
    public class CalibrationRequirementSlopeDistance : ICalibrationRequirementSlopeDistance
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationRequirementSlopeDistance"/> class.
        /// </summary>
        /// <param name="slopeDistanceMin">Minimum distance in meters.</param>
        /// <param name="slopeDistanceMax">Maximum distance in meters.</param>
        public CalibrationRequirementSlopeDistance(double slopeDistanceMin, double slopeDistanceMax)
        {
            // No check is made that the minimum is not greater than the maximum. Callers must
            // supply an ordered range in meters.
            SlopeDistanceMax = slopeDistanceMax;
            SlopeDistanceMin = slopeDistanceMin;
        }

        /// <summary>
        /// Gets the type of the calibration requirement.
        /// </summary>
        public CalibrationRequirementType Type
        {
            // The fixed type tells consumers to read this requirement through its slope distance
            // properties.
            get { return CalibrationRequirementTypeTotalstation.SlopeDistance; }
        }

        /// <summary>
        /// Gets the minimum slope distance in meters.
        /// </summary>
        public double SlopeDistanceMin { get; private set; }

        /// <summary>
        /// Gets the maximum slope distance in meters.
        /// </summary>
        public double SlopeDistanceMax { get; private set; }
    }
}
