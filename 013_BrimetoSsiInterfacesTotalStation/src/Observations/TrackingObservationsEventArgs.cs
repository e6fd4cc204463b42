namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    using System;

    /// <summary>
    /// A new measurement event occurs if a tracking instruments has prepared new measurement data.
    /// </summary>
    public class TrackingObservationsEventArgs : EventArgs
    {
        /// <summary>
        /// Backing field.
        /// </summary>
        private readonly IObservationContainer measurement;

        /// <summary>
        /// Optional exception.
        /// </summary>
        private readonly InvalidTrackingObservationsException exception;
        
        /// <summary>
        /// Initializes a new instance of the TrackingObservationsEventArgs class.
        /// </summary>
        /// <param name="measurement">Measurement.</param>
        /// <param name="exception">Optional Exception.</param>
        public TrackingObservationsEventArgs(IObservationContainer measurement, InvalidTrackingObservationsException exception)
        {
            // The measurement is required even when an exception is given.
            if (measurement == null)
            {
                throw new ArgumentNullException("Measurement");
            }

            this.measurement = measurement;
            this.exception = exception;
        }

        /// <summary>
        /// Return measurement.
        /// </summary>
        /// <returns>The measurement.</returns>
        public IObservationContainer GetMeasurement()
        {
            // When an exception was passed, reading the measurement rethrows it, so handlers must
            // catch InvalidTrackingObservationsException; the stored measurement cannot be reached
            // through this method then.
            if (exception != null)
            {
                throw exception;
            }

            return this.measurement;
        }
    }
}
