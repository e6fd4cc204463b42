using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Represents a container for observations
    /// </summary>
    public class ObservationContainer : IObservationContainer
    {
        readonly List<IObservation> _observations;

        /// <summary>
        /// Initializes a new instance of the <see cref="ObservationContainer"/> class.
        /// </summary>
        /// <param name="observations">The observations.</param>
        public ObservationContainer(IEnumerable<IObservation> observations)
        {
            // Copies the sequence, so later changes to the caller's collection do not affect this
            // container. A null sequence makes the List constructor throw ArgumentNullException.
            _observations = new List<IObservation>(observations);
        }

        /// <summary>
        /// Gets an observation of type <see cref="T" />.
        /// </summary>
        /// <typeparam name="T">The type for which the observation should be get.</typeparam>
        /// <returns>
        /// The requested observation.
        /// </returns>
        public T GetObservation<T> ()
            where T : IObservation
        {
            foreach (IObservation observation in _observations)
            {
                if (observation is T)
                    return (T)observation;
            }

            return default(T);
        }

        /// <summary>
        /// Determines whether an observation of type <see cref="T"/> exists.
        /// </summary>
        /// <typeparam name="T">The type for which should be checked for existence.</typeparam>
        /// <returns>
        ///   <c>true</c> if the observation exists; otherwise, <c>false</c>.
        /// </returns>
        public bool HasObservation<T> ()
            where T : IObservation
        {
            // Matches derived types the same way GetObservation does, so a true result means
            // GetObservation returns a match.
            return _observations.OfType<T>().Any();
        }

        /// <summary>
        /// Gets the number of observations.
        /// </summary>
        /// <value>
        /// The number of observations.
        /// </value>
        public int Count => _observations.Count;
    }
}
