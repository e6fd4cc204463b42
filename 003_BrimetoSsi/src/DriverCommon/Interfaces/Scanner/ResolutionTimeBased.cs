using System;
using Brimeto.Ssi.Interfaces.Scanner;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Time-based scan resolution properties
    /// </summary>
    public class ResolutionTimeBased : IResolutionTimeBased
    {
        #region private fields

        /// <summary>
        /// minimal time limits for scanning
        /// </summary>
        private readonly TimeSpan _timeLimitMin = TimeSpan.Zero;

        /// <summary>
        /// maximal time limits for scanning
        /// </summary>
        private readonly TimeSpan _timeLimitMax = TimeSpan.MaxValue;

        /// <summary>
        /// desired scan duration
        /// </summary>
        private TimeSpan _timeLimit = TimeSpan.Zero;
        #endregion private fields
        #region constructor
        /// <summary>
        /// creates a class instance
        /// </summary>
        /// <param name="timeLimitMin">minimal time limits for scanning</param>
        /// <param name="timeLimitMax">maximal time limits for scanning</param>
        protected ResolutionTimeBased(TimeSpan timeLimitMin, TimeSpan timeLimitMax)
        {
            // Without this constructor the limits are TimeSpan.Zero to TimeSpan.MaxValue, so any
            // non-negative duration is accepted.
            this._timeLimitMin = timeLimitMin;
            this._timeLimitMax = timeLimitMax;
        }
        /// <summary>
        /// simple hidden constructor
        /// </summary>
        protected ResolutionTimeBased()
        {

        }
        #endregion constructor
        #region ITimeBasedScanResolution realization
        /// <summary>
        /// resolution type of the implemented interface
        /// </summary>
        public ResolutionType ResolutionType
        {
            get { return ResolutionType.TimeBased; }
        }

        /// <summary>
        /// maximal available duration of the scan
        /// </summary>
        public virtual TimeSpan TimeLimit
        {
            get
            {
                // The starting value is TimeSpan.Zero, which is returned until TimeLimit is
                // assigned and is not checked against the limits passed in.
                return _timeLimit;
            }
            set
            {
                // Both bounds are inclusive; with the default limits only a negative TimeSpan is
                // rejected.
                if (value < this.TimeLimitMin)
                    throw new ArgumentOutOfRangeException("value", "Lower than minimal value.");
                if (value > this.TimeLimitMax)
                    throw new ArgumentOutOfRangeException("value", "Greater than maximal value.");
                _timeLimit = value;
            }
        }

        /// <summary>
        /// minimal duration of the scan
        /// </summary>
        public virtual TimeSpan TimeLimitMin { get { return _timeLimitMin; } }

        /// <summary>
        /// maximal duration of the scan
        /// </summary>
        public virtual TimeSpan TimeLimitMax { get { return _timeLimitMax; } }
       
        #endregion ITimeBasedScanResolution realization
       /// <summary>
        /// check if given resolution is equal to this value
        /// </summary>
        /// <param name="other">resolution object</param>
        /// <returns>true if resolutions are equal</returns>
        public bool Equals(IScanResolution other)
        {
            if (other == null) return false;

            if (!(other is IResolutionTimeBased)) return false;

            // TimeSpan comparison is exact by ticks, so no tolerance is needed here; the limits
            // are not part of equality.
            if (TimeLimit == ((IResolutionTimeBased)other).TimeLimit)
                return true;
            return false;            
        }
    }
}
