using System;

namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// Carries the new tilt state.
    /// </summary>
    public class TiltStateChangedEventArgs : EventArgs
    {
        public TiltStateChangedEventArgs(TiltState tiltState)
        {
            TiltState = tiltState;
        }

        public TiltState TiltState { get; private set; }
    }
}
