namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A parameter handed to a calibration run.
    /// </summary>
    public interface ICalibrationParameter
    {
        CalibrationParameterType Type { get; }
    }
}
