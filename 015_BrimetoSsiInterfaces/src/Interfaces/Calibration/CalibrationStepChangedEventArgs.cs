using System;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Carries the calibration step that became the current one.
    /// </summary>
    public class CalibrationStepChangedEventArgs : EventArgs
    {
        public CalibrationStepChangedEventArgs(ICalibrationStep step)
        {
            Step = step;
        }

        public ICalibrationStep Step { get; private set; }
    }
}
