namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Represents the accuracy of measured slope distances.
    /// </summary>
    public interface IDistanceAccuracyObservation : IObservation
    {
        /// <summary>
        /// Gets the slope distance accuracy.
        /// </summary>
        double SlopeDistanceAccuracy { get; }
    }
}
