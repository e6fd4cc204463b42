using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The collimation error a calibration found.
    /// </summary>
    public interface ICalibrationResultCollimationError : ICalibrationResult, ICollimationError
    {
    }
}
