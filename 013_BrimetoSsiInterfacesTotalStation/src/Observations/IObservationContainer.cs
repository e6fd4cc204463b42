namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Represents a container of observations.
    /// </summary>
    public interface IObservationContainer
    {
        /// <summary>
        /// Returns and observation.
        /// </summary>
        /// <typeparam name="T">The type of an observation to be returned.</typeparam>
        T GetObservation<T>() where T : IObservation;

        /// <summary>
        /// Whether an observation with the specified type exists.
        /// </summary>
        /// <typeparam name="T">The type of an observation to be checked.</typeparam>
        bool HasObservation<T>() where T : IObservation;
    }
}
