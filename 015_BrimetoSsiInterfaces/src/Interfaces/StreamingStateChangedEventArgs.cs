using System;

namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Carries the new state of a stream.
    /// </summary>
    public class StreamingStateChangedEventArgs : EventArgs
    {
        public StreamingStateChangedEventArgs(StreamingState streamingState)
        {
            StreamingState = streamingState;
        }

        public StreamingState StreamingState { get; private set; }
    }
}
