namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides access to the directional measurement parameter.
    /// </summary>
    public interface IMeasurementParameterDirectionalPrecision : IMeasurementParameter
    {
        /// <summary>
        /// Gets or sets the target standard deviation.
        /// </summary>
        double StandardDeviation { get; set; }

        /// <summary>
        /// Gets the target standard deviation minimum limit.
        /// </summary>
        double StandardDeviationMinLimit { get; }

        /// <summary>
        /// Gets the target standard deviation maximum limit.
        /// </summary>
        double StandardDeviationMaxLimit { get; }
    }
}
