using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Tilt
{
    /// <summary>
    /// Reads the sensor's tilt, once or as a stream.
    /// </summary>
    public interface ISsiTilt : ISsiInterface
    {
        IEnumerable<TiltState> ListSupportedTiltStates();

        bool IsSupported(TiltState tiltState);

        LevelTilt GetTilt();

        void StartStreamingTiltValues();

        void StopStreamingTiltValues();

        StreamingState StreamingState { get; }

        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        event EventHandler<TiltStateChangedEventArgs> TiltStateChanged;

        event EventHandler<TiltChangedEventArgs> TiltChanged;
    }
}
