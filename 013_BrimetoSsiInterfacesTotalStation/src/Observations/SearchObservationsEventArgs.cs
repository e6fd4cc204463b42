namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    using System;

    /// <summary>
    /// A new observation found event occurs if the search finds an observation.
    /// </summary>
    public class SearchObservationsEventArgs : EventArgs
    {
        /// <summary>
        /// backing member variable.
        /// </summary>
        private readonly IObservationContainer observation;

        /// <summary>
        /// Initializes a new instance of the SearchObservationsEventArgs class.
        /// </summary>
        /// <param name="observation">Search observation and optionally for Measurement service info.</param>
        public SearchObservationsEventArgs(IObservationContainer observation)
        {
            // Null is rejected so GetObservation never returns null.
            if (observation == null)
            {
                throw new ArgumentNullException("observation");
            }

            this.observation = observation;
        }

        /// <summary>
        /// Returns the found observation.
        /// </summary>
        /// <returns>The observation.</returns>
        public IObservationContainer GetObservation()
        {
            return this.observation;
        }
    }
}
