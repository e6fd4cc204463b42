using System;
using System.Runtime.CompilerServices;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Represents the distance precision measurement parameter.
    /// </summary>
    public class MeasurementParameterDistancePrecision : IMeasurementParameterDistancePrecision
    {
        private double _standardDeviation;
        private double _standardDeviationMinLimit;
        private double _standardDeviationMaxLimit;

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasurementParameterDistancePrecision"/> class.
        /// </summary>
        /// <param name="standardDeviation">The standard deviation.</param>
        /// <param name="standardDeviationMinLimit">The standard deviation min limit.</param>
        /// <param name="standardDeviationMaxLimit">The standard deviation max limit.</param>
        public MeasurementParameterDistancePrecision(double standardDeviation, double standardDeviationMinLimit, double standardDeviationMaxLimit)
        {
            // Limits are assigned before the standard deviation so they are in place for later
            // checks by the setter.
            StandardDeviationMinLimit = standardDeviationMinLimit;
            StandardDeviationMaxLimit = standardDeviationMaxLimit;
            _standardDeviation = standardDeviation;
        }

        /// <summary>
        /// Gets the type of the measurement parameter.
        /// </summary>
        /// <value>
        /// The type of the measurement parameter.
        /// </value>
        public MeasurementParameterType Type => MeasurementParameterType.DistancePrecision;

        /// <summary>
        /// Gets or sets the standard deviation.
        /// </summary>
        /// <value>
        /// The standard deviation.
        /// </value>
        public virtual double StandardDeviation
        {
            get
            {
                return _standardDeviation;
            }
            // Virtual, so a derived driver may replace the check. Values equal to either limit are
            // accepted. For example, with limits 0.002 and 0.05, the value 0.06 throws
            // ArgumentOutOfRangeException.
            set
            {
                if(value > StandardDeviationMaxLimit)
                {
                    throw new ArgumentOutOfRangeException(nameof(MeasurementParameterDistancePrecision), String.Format("Standard deviation ({0} m) must not be bigger than standard deviation maximum ({1} m).", value, StandardDeviationMaxLimit));
                }

                if(value < StandardDeviationMinLimit)
                {
                    throw new ArgumentOutOfRangeException(nameof(MeasurementParameterDistancePrecision), String.Format("Standard deviation ({0} m) must not be smaller than standard deviation minimum ({1} m).", value, StandardDeviationMinLimit));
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
            // Private so the limits stay as given to the constructor.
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
