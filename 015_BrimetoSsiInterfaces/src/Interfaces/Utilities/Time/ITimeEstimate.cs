using System;

namespace Brimeto.Ssi.Interfaces.Utilities.Time
{
    /// <summary>
    /// The time an operation has taken, still needs and will take in all.
    /// </summary>
    public interface ITimeEstimate
    {
        TimeSpan TimeElapsed { get; }

        TimeSpan TimeRemaining { get; }

        TimeSpan PredictedDuration { get; }
    }
}
