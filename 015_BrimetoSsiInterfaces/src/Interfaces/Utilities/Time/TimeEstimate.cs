using System;

namespace Brimeto.Ssi.Interfaces.Utilities.Time
{
    /// <summary>
    /// The time an operation has taken, still needs and will take in all.
    /// </summary>
    public class TimeEstimate : ITimeEstimate
    {
        /// <summary>
        /// An estimate with all times zero.
        /// </summary>
        public TimeEstimate()
        {
        }

        /// <summary>
        /// A forecast before the operation starts: nothing elapsed, all of it remaining.
        /// </summary>
        public TimeEstimate(TimeSpan predictedDuration)
            : this(TimeSpan.Zero, predictedDuration, predictedDuration)
        {
        }

        public TimeEstimate(TimeSpan timeElapsed, TimeSpan timeRemaining, TimeSpan predictedDuration)
        {
            TimeElapsed = timeElapsed;
            TimeRemaining = timeRemaining;
            PredictedDuration = predictedDuration;
        }

        public TimeSpan TimeElapsed { get; private set; }

        public TimeSpan TimeRemaining { get; private set; }

        public TimeSpan PredictedDuration { get; private set; }
    }
}
