/*
 * Bundles a measurement type with an optional set of measurement parameters, and rejects a null
 * parameter sequence or two parameters that share the same Type. The two-argument constructor
 * chains to the one-argument one to set the type, then copies the parameters into an array.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Provides all settings needed to measure.
    /// </summary>
    public class MeasurementSettings
    {
        /// <summary>
        /// Starts as an empty sequence, so MeasurementParameters is never null when the
        /// single-argument constructor is used.
        /// </summary>
        private readonly IEnumerable<IMeasurementParameter> _measurementParameters = Enumerable.Empty<IMeasurementParameter>();
        private MeasurementType _measurementType;

        public MeasurementSettings(MeasurementType measurementType)
        {
            MeasurementType = measurementType;
        }

        public MeasurementSettings(MeasurementType measurementType, IEnumerable<IMeasurementParameter> parameters)
            : this(measurementType)
        {
            if (parameters == null)
                throw new ArgumentNullException("Parameters");

            var requiredParameters = parameters.ToArray();
            // Compares the count of distinct types with the element count: types A, B, A give 2
            // distinct against 3 elements, so it throws.
            if (requiredParameters.Select(e => e.Type).Distinct().Count() != requiredParameters.Count())
                throw new ArgumentException("Only one parameter per IMeasurementParameterType allowed.", "parameters");
            _measurementParameters = requiredParameters;
        }

        /// <summary>
        ///     Gets the type of measurement that should be performed.
        /// </summary>
        public MeasurementType MeasurementType
        {
            get { return _measurementType; }
            private set { _measurementType = value; }
        }

        /// <summary>
        ///     Gets a list of required measurement parameters.
        /// </summary>
        public IEnumerable<IMeasurementParameter> MeasurementParameters
        {
            get { return _measurementParameters; }
        }
    }
}
