using System;

namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// Carries the new turning state.
    /// </summary>
    public class TurningStateChangedEventArgs : EventArgs
    {
        public TurningStateChangedEventArgs(TurningState turningState)
        {
            TurningState = turningState;
        }

        public TurningState TurningState { get; private set; }
    }
}
