namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Tells a calibration run whether to ignore warnings.
    /// </summary>
    public interface ICalibrationParameterIgnoreWarning : ICalibrationParameter
    {
        bool Ignore { get; set; }
    }
}
