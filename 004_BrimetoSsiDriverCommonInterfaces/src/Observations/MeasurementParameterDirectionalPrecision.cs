using System;
using System.Runtime.CompilerServices;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;


namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Represents the directional precision measurement parameter.
    /// </summary>
    public class MeasurementParameterDirectionalPrecision : IMeasurementParameterDirectionalPrecision
    {
        private double _standardDeviation;
        private double _standardDeviationMinLimit;
        private double _standardDeviationMaxLimit;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementParameterDirectionalPrecision"/> class.
        /// </summary>
        /// <param name="standardDeviation">The standard deviation.</param>
        /// <param name="standardDeviationMinLimit">The standard deviation min limit.</param>
        /// <param name="standardDeviationMaxLimit">The standard deviation max limit.</param>
        public MeasurementParameterDirectionalPrecision(double standardDeviation, double standardDeviationMinLimit, double standardDeviationMaxLimit)
        {
            // Limits are assigned first because the StandardDeviation setter checks against them;
            // in the other order the check would run against limits still at 0.
            StandardDeviationMinLimit = standardDeviationMinLimit;
            StandardDeviationMaxLimit = standardDeviationMaxLimit;
            // Goes through the property setter, so an out-of-range initial value throws
            // ArgumentOutOfRangeException from the constructor.
            StandardDeviation = standardDeviation;
        }

        /// <summary>
        /// Gets the type of the measurement parameter.
        /// </summary>
        /// <value>
        /// The type of the measurement parameter.
        /// </value>
        public MeasurementParameterType Type => MeasurementParameterType.DirectionalPrecision;

        /// <summary>
        /// Gets or sets the standard deviation.
        /// </summary>
        /// <value>
        /// The standard deviation.
        /// </value>
        public double StandardDeviation
        {
            get
            {
                return _standardDeviation;
            }
            // Accepts only values within the inclusive range from StandardDeviationMinLimit to
            // StandardDeviationMaxLimit. For example, with limits 0.001 and 0.01, the value 0.01
            // is stored and 0.02 throws. If the minimum exceeds the maximum, every value throws.
            set
            {
                // The maximum is checked before the minimum, so a value that breaks both reports
                // the maximum.
                if(value > StandardDeviationMaxLimit)
                {
                    throw new ArgumentOutOfRangeException(nameof(MeasurementParameterDirectionalPrecision), String.Format("Standard deviation ({0} m) must not be bigger than standard deviation maximum ({1} m).", value, StandardDeviationMaxLimit));
                }

                if(value < StandardDeviationMinLimit)
                {
                    throw new ArgumentOutOfRangeException(nameof(MeasurementParameterDirectionalPrecision), String.Format("Standard deviation ({0} m) must not be smaller than standard deviation minimum ({1} m).", value, StandardDeviationMinLimit));
                }

                _standardDeviation = value;
            }
        }

        /// <summary>
        /// Gets the standard deviation minimum limit.
        /// </summary>
        /// <value>
        /// The standard deviation minimum limit.
        /// </value>
        public double StandardDeviationMinLimit
        {
            get
            {
                return _standardDeviationMinLimit;
            }
            // Private so the limits are fixed after construction and the range a stored value was
            // checked against cannot change afterwards.
            private set
            {
                _standardDeviationMinLimit = value;
            }

        }

        /// <summary>
        /// Gets the standard deviation maximum limit.
        /// </summary>
        /// <value>
        /// The standard deviation maximum limit.
        /// </value>
        public double StandardDeviationMaxLimit
        {
            get
            {
                return _standardDeviationMaxLimit;
            }
            private set
            {
                _standardDeviationMaxLimit = value;
            }
        }
    }
}
