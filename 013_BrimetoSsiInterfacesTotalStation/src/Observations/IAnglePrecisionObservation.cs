namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides angle precision.
    /// </summary>
    public interface IAnglePrecisionObservation : IObservation
    {
        /// <summary>
        /// Gets the horizontal angle precision component.
        /// </summary>
        double HorizontalAnglePrecision { get; }

        /// <summary>
        /// Gets the vertical angle precision component.
        /// </summary>
        double VerticalAnglePrecision { get; }
    }
}
