namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// The step that holds the results of a calibration.
    /// </summary>
    public interface ICalibrationStepResult : ICalibrationStep
    {
        bool HasCalibrationResult(CalibrationResultType type);

        ICalibrationResult GetCalibrationResult(CalibrationResultType type);

        TCalibrationResult GetCalibrationResult<TCalibrationResult>(CalibrationResultType<TCalibrationResult> type)
            where TCalibrationResult : class, ICalibrationResult;
    }
}
