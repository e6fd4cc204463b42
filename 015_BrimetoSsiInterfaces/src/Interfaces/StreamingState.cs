namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// State of a stream of values (tilt, idle angles, video).
    /// </summary>
    public enum StreamingState
    {
        SsiStreamingStarting,
        SsiStreamingStarted,
        SsiStreamingStopping,
        SsiStreamingStopped
    }
}
