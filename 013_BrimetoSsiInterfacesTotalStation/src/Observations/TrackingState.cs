namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides available tracking states.
    /// </summary>
    public enum TrackingState
    {
        /// <summary>
        /// Tracking is in starting process.
        /// </summary>
        Starting, 
        /// <summary>
        /// Tracking is being performed.
        /// </summary>
        Tracking, 
        /// <summary>
        /// Tracking is in stopping process.
        /// </summary>
        Stopping, 
        /// <summary>
        /// Tracking has stopped.
        /// </summary>
        NotTracking
    }
}
