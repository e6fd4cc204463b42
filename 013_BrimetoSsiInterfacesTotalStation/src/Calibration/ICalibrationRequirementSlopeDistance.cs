using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Defines the slope distance a target has to adhere to.
    /// </summary>
    public interface ICalibrationRequirementSlopeDistance : ICalibrationRequirement
    {
        /// <summary>
        /// Minimum slope distance of the valid slope distance range
        /// </summary>
        double SlopeDistanceMin { get; }
        /// <summary>
        /// Maximum slope distance of the valid slope distance range
        /// </summary>
        double SlopeDistanceMax { get; }

    }
}
