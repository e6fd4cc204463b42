using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides measurement parameter services.
    /// </summary>
    public interface IMeasurementParameter
    {
        /// <summary>
        /// Gets the type of this measurement parameter.
        /// </summary>
        MeasurementParameterType Type { get; }
    }
}
