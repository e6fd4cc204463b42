namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    using System;

    /// <summary>
    /// A Measurement state changed event occurs if the Measurement state changes.
    /// </summary>
    public class MeasurementStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// backing member variable.
        /// </summary>
        private MeasurementState measurementState;
        
        /// <summary>
        /// Initializes a new instance of the MeasurementStateChangedEventArgs class.
        /// </summary>
        /// <param name="measurementstate">Measurement state.</param>
        public MeasurementStateChangedEventArgs(MeasurementState measurementstate)
        {
            // Fixed at construction through a private setter, so every handler sees the same
            // state.
            this.MeasurementState = measurementstate;
        }

        /// <summary>
        /// Gets the current measurement state.
        /// </summary>
        public MeasurementState MeasurementState
        {
            get
            {
                return this.measurementState;
            }

            private set
            {
                this.measurementState = value;
            }
        }
    }
}
