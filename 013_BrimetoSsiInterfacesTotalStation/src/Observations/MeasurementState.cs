namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provided available measurement states.
    /// </summary>
    public enum MeasurementState
    {
        /// <summary>
        /// A measurement is ongoing.
        /// </summary>
        Measuring,
        /// <summary>
        /// No measurement is ongoing.
        /// </summary>
        NotMeasuring,
        /// <summary>
        /// A measurement is being cancelled.
        /// </summary>
        Cancelling
    }
}
