using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Defines the AutoFocus Offset calibration result.
    /// </summary>
    public interface ICalibrationResultAutoFocusOffset : ICalibrationResult
    {
        /// <summary>
        /// AutoFocus Offset value in face 1.
        /// </summary>
        double OffsetFace1 { get; }
        /// <summary>
        /// AutoFocus Offset value in face 2.
        /// </summary>
        double OffsetFace2 { get; }

    }
}
