using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// The green high power laser collimation error a calibration found.
    /// </summary>
    public interface ICalibrationResultGreenHighPowerLaserCollimationError : ICalibrationResult, ICollimationError
    {
    }
}
