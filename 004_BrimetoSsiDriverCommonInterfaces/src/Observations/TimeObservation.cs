using System;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Represents the result of the time observation on the total station.
    /// </summary>
    public class TimeObservation : ITimeObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeObservation"/> class.
        /// </summary>
        /// <param name="timeUtc"></param>
        public TimeObservation(DateTime timeUtc)
        {
            // The value is stored unchanged. Its Kind is not checked or converted, so the caller
            // must pass a time that is already in UTC.
            TimeUtc = timeUtc;
        }

        /// <summary>
        /// Gets the time of the observation in UTC.
        /// </summary>
        public DateTime TimeUtc { get; private set; }
    }
}
