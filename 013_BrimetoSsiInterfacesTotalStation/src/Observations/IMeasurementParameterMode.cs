using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides access to the measurement mode measurement parameter.
    /// </summary>
    public interface IMeasurementParameterMode : IMeasurementParameter
    {
        /// <summary>
        /// Check this list before setting Mode.
        /// </summary>
        IEnumerable<MeasurementMode> ListSupportedMeasurementModes();

        /// <summary>
        /// Should be one of the modes returned by ListSupportedMeasurementModes.
        /// </summary>
        MeasurementMode Mode { get; set; }
    }
}
