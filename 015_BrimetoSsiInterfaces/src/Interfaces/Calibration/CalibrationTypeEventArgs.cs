using System;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Carries the calibration type that became the active one.
    /// </summary>
    public class CalibrationTypeEventArgs : EventArgs
    {
        public CalibrationTypeEventArgs(CalibrationType calibrationType)
        {
            CalibrationType = calibrationType;
        }

        public CalibrationType CalibrationType { get; private set; }
    }
}
