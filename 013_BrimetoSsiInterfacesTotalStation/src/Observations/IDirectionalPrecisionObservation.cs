namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides horizontal and vertical precision.
    /// </summary>
    public interface IDirectionalPrecisionObservation : IObservation
    {
        /// <summary>
        /// Gets directional precision
        /// </summary>
        double DirectionalPrecision { get; }
    }
}
