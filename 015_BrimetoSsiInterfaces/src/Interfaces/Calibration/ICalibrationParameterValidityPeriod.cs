namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// How many hours a calibration result stays valid.
    /// </summary>
    public interface ICalibrationParameterValidityPeriod : ICalibrationParameter
    {
        int Hours { get; set; }
    }
}
