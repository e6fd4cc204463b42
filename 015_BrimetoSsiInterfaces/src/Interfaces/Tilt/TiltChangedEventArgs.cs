using System;

namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// Carries a new tilt reading.
    /// </summary>
    public class TiltChangedEventArgs : EventArgs
    {
        public TiltChangedEventArgs(LevelTilt tilt)
        {
            Tilt = tilt;
        }

        public LevelTilt Tilt { get; private set; }
    }
}
