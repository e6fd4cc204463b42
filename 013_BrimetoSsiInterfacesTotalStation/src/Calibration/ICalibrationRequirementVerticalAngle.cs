using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Defines the vertical angle range a target has to adhere to.
    /// </summary>
    public interface ICalibrationRequirementVerticalAngle : ICalibrationRequirement
    {
        /// <summary>
        /// Minimum value of the valid vertical angles range.
        /// </summary>
        double VerticalAngleMin { get; }
        /// <summary>
        /// Maximum value of the valid vertical angles range
        /// </summary>
        double VerticalAngleMax { get; }

    }
}
