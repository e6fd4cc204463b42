namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides measured horizontal and vertical angles.
    /// </summary>
    public interface IAngleObservation : IObservation
    {
        /// <summary>
        /// Gets the horizontal and vertical angles.
        /// </summary>
        SphericalAngles Angles { get; }
    }
}
