namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    using System.Collections.Generic;
    using Brimeto.Ssi;

    /// <summary>
    /// Exception that is thrown when an invalid measurement is found.
    /// This can occur in e.g. single shot measurements (outside tolerances)
    /// or at the final measurement of a distance action.
    /// </summary>
    public class InvalidMeasurementException : SsiException
    {
        /// <summary>
        /// backing member variable.
        /// </summary>
        private bool isTiltOutOfRange;

        /// <summary>
        /// backing member variable.
        /// </summary>
        private bool isStdDevNotReached;

        /// <summary>
        /// backing member variable.
        /// </summary>
        private bool isWrongTargetDistance;

        /// <summary>
        /// backing member variable.
        /// </summary>
        private IObservationContainer measurement;

        /// <summary>
        /// Initializes a new instance of the InvalidMeasurementException class.
        /// </summary>
        /// <param name="measurement">Invalid measurement. For backwards compatibility can be NULL only if GetMeasurement is working (D344CC71-2B72-4E9A-8F28-E37A3A631B7E!). If NULL access to Measurement parameter is not possible!</param>
        /// <param name="isTiltOutOfRange">Either tilt is out of range.</param>
        /// <param name="isStdDevNotReached">Either standard deviation is not reached.</param>
        /// <param name="isWrongTargetDistance">[TSPS ONLY] Either wrong target distance.
        /// When this is true then it means a measurement with target distance specified with the
        /// MeasuredDistance measurement parameter was performed. The measurement has been stored
        /// without checking the measured distance with passed MeasuredDistance parameter.
        /// If MeasuredDistance parameter was  not specified wrong reflector is not checked.</param>
        public InvalidMeasurementException(IObservationContainer measurement, bool isTiltOutOfRange, bool isStdDevNotReached, bool isWrongTargetDistance)
            : base(string.Format("Measurement is not valid ({0})", GetErrorDescription(isTiltOutOfRange, isStdDevNotReached, isWrongTargetDistance)), 0)
        {
            // Measurement may be null; readers must check it before use, because nothing here
            // replaces a null value.
            this.Measurement = measurement;
            this.IsTiltOutOfRange = isTiltOutOfRange;
            this.IsStdDevNotReached = isStdDevNotReached;
            this.IsWrongTargetDistance = isWrongTargetDistance;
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
        /// Gets value indicating whether standard deviation is not reached.
        /// </summary>
        public bool IsStdDevNotReached
        {
            get
            {
                return this.isStdDevNotReached;
            }

            private set
            {
                this.isStdDevNotReached = value;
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
        /// Can be used to get error description to a specific time stamp error code.
        /// </summary>
        /// <param name="isTiltOutOfRange">Tilt is out of range or in the valid range.</param>
        /// <param name="isStdDevNotReached">Standard deviaiton is not reached.</param>
        /// <param name="isWrongTargetDistance">Wrong target Distance.</param>
        /// <returns>The error description.</returns>
        private static string GetErrorDescription(bool isTiltOutOfRange, bool isStdDevNotReached, bool isWrongTargetDistance)
        {
            // Builds the message part from the flags in a fixed order: tilt, then standard
            // deviation, then target distance.
            var errorDescriptions = new List<string>();
            if (isTiltOutOfRange)
            {
                errorDescriptions.Add("Tilt is out of range");
            }

            if (isStdDevNotReached)
            {
                errorDescriptions.Add("Standard deviation is not reached");
            }

            if (isWrongTargetDistance)
            {
                errorDescriptions.Add("Wrong target distance");
            }

            // Joined with ';' and no spaces; with tilt and distance set the message reads
            // "Measurement is not valid (Tilt is out of range;Wrong target distance)". With no
            // flag set the list is empty and the parentheses are empty.
            return string.Join(";", errorDescriptions.ToArray());
        }
    }
}
