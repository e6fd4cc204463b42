namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides slope distance precision.
    /// </summary>
    public interface IDistancePrecisionObservation : IObservation
    {
        /// <summary>
        /// Gets the slope distance precision.
        /// </summary>
        double SlopeDistancePrecision { get; }
    }
}
