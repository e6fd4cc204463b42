namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    using Brimeto.Ssi;

    /// <summary>
    /// Exception that is thrown when a tracking observation is found to be invalid.
    /// </summary>
    public class InvalidTrackingObservationsException : SsiException
    {
        /// <summary>
        /// backing member variable.
        /// </summary>
        private IObservationContainer measurement;

        /// <summary>
        /// backing member variable.
        /// </summary>
        private bool isTiltOutOfRange;

        /// <summary>
        /// backing member variable.
        /// </summary>
        private bool isWrongTargetDistance;

        /// <summary>
        /// backing member variable.
        /// </summary>
        private bool isTargetLostOnMeasurement;

        /// <summary>
        /// Initializes a new instance of the InvalidTrackingObservationsException class.
        /// </summary>
        /// <param name="measurement">Invalid tracking measurement. For backwards compatibility can be NULL only if GetMeasurement is working (D344CC71-2B72-4E9A-8F28-E37A3A631B7E!). If NULL access to Measurement parameter is not possible!</param>
        /// <param name="isTiltOutOfRange">Either tilt is out of range.</param>
        /// <param name="isWrongTargetDistance">Either wrong target distance.
        /// When this is true then it means a measurement with target distance specified with the
        /// MeasuredDistance measurement parameter was performed. The measurement has been stored
        /// without checking the measured distance with passed MeasuredDistance parameter.
        /// If MeasuredDistance parameter was  not specified wrong reflector is not checked.</param>
        /// <param name="isTargetLostOnMeasurement">Either the target was lost on measurement.</param>
        public InvalidTrackingObservationsException(IObservationContainer measurement, bool isTiltOutOfRange, bool isWrongTargetDistance, bool isTargetLostOnMeasurement)
            : base("Measurement is not valid", 0)
        {
            // Measurement may be null, so callers must check it before reading; the flags are
            // copied as given.
            this.Measurement = measurement;
            this.IsTiltOutOfRange = isTiltOutOfRange;
            this.IsWrongTargetDistance = isWrongTargetDistance;
            // Unlike InvalidMeasurementException, this message is always "Measurement is not
            // valid" and does not list the flags, so callers have to read the flag properties.
            this.IsTargetLostOnMeasurement = isTargetLostOnMeasurement;
        }
        
        /// <summary>
        /// Gets invalid measurement. If NULL access to this member is not possible!
        /// </summary>
        public IObservationContainer Measurement
        {
            get
            {
                return this.measurement;
            }

            private set
            {
                this.measurement = value;
            }
        }

        /// <summary>
        /// Gets value indicating whether tilt is out of range.
        /// </summary>
        public bool IsTiltOutOfRange
        {
            get
            {
                return this.isTiltOutOfRange;
            }

            private set
            {
                this.isTiltOutOfRange = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the target is at the wrong distance.
        /// </summary>
        public bool IsWrongTargetDistance
        {
            get
            {
                return this.isWrongTargetDistance;
            }

            private set
            {
                this.isWrongTargetDistance = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the target is lost on measurement is.
        /// </summary>
        public bool IsTargetLostOnMeasurement
        {
            get
            {
                return this.isTargetLostOnMeasurement;
            }

            private set
            {
                this.isTargetLostOnMeasurement = value;
            }
        }
    }
}
