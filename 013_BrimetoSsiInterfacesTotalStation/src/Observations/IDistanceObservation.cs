namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides measured slope distances.
    /// </summary>
    public interface IDistanceObservation : IObservation
    {
        /// <summary>
        /// Gets the slope distance.
        /// </summary>
        double SlopeDistance { get; }
    }
}
