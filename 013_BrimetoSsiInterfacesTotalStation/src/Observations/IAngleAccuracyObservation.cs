namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides measured horizontal and vertical angle accuracies.
    /// </summary>
    public interface IAngleAccuracyObservation : IObservation
    {
        /// <summary>
        /// Gets the horizontal angle component.
        /// </summary>
        double HorizontalAngleAccuracy { get; }

        /// <summary>
        /// Gets the vertical angle component.
        /// </summary>
        double VerticalAngleAccuracy { get; }
    }
}
