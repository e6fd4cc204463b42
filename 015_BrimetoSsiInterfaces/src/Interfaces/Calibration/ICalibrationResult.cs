namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A result of a calibration.
    /// </summary>
    public interface ICalibrationResult
    {
        CalibrationResultType CalibrationResultType { get; }
    }
}
