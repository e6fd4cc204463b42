using System;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Carries the state of a calibration step and its progress in percent.
    /// </summary>
    public class CalibrationStateChangedEventArgs : EventArgs
    {
        public CalibrationStateChangedEventArgs(CalibrationState state, int progress)
        {
            State = state;
            Progress = progress;
        }

        public CalibrationState State { get; private set; }

        public int Progress { get; private set; }
    }
}
