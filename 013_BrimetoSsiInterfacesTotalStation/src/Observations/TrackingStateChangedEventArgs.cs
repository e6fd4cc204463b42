namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    using System;

    /// <summary>
    /// A Tracking state changed event occurs if the Tracking state changes.
    /// </summary>
    public class TrackingStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// backing member variable.
        /// </summary>
        private TrackingState trackingState;

        /// <summary>
        /// Initializes a new instance of the TrackingStateChangedEventArgs class.
        /// </summary>
        /// <param name="state">Tracking state.</param>
        public TrackingStateChangedEventArgs(TrackingState state)
        {
            // Kept through a private setter so the state is fixed for all handlers of the event.
            this.TrackingState = state;
        }
        
        /// <summary>
        /// Gets the current tracking state.
        /// </summary>
        public TrackingState TrackingState
        {
            get
            {
                return this.trackingState;
            }

            private set
            {
                this.trackingState = value;
            }
        }
    }
}
