using System;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// One step of a calibration.
    /// </summary>
    public interface ICalibrationStep
    {
        event EventHandler<CalibrationStateChangedEventArgs> StateChanged;

        CalibrationState State { get; }

        CalibrationStepType Type { get; }

        /// <summary>Returns the step to <see cref="CalibrationState.Ready"/>.</summary>
        void Reset();

        /// <summary>Confirms that the user is ready for the step.</summary>
        void Confirm();

        void Cancel();
    }
}
