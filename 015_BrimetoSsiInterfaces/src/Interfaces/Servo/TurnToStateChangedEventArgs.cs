using System;

namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Carries the new turn-to state.
    /// </summary>
    public class TurnToStateChangedEventArgs : EventArgs
    {
        public TurnToStateChangedEventArgs(TurnToState turnToState)
        {
            TurnToState = turnToState;
        }

        public TurnToState TurnToState { get; private set; }
    }
}
