using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides observation measurement time.
    /// </summary>
    public interface ITimeObservation : IObservation
    {
        /// <summary>
        /// Gets the timestamp when the measurement was taken.
        /// </summary>
        DateTime TimeUtc { get; }
    }
}
