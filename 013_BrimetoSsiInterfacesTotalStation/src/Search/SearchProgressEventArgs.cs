namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    using System;

    /// <summary>
    /// Data for the search progress event.
    /// </summary>
    public class SearchProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Backing field.
        /// </summary>
        private int percentage;

        /// <summary>
        /// Initializes a new instance of the SearchProgressEventArgs class.
        /// </summary>
        /// <param name="percentage">Completion percentage [0-100].</param>
        /// <exception cref="ArgumentOutOfRangeException">If invalid percentage parameter.</exception>
        public SearchProgressEventArgs(int percentage)
        {
            // Accepts 0 through 100 inclusive; for example 100 passes and 101 or -1 throws before
            // any field is set.
            if (percentage < 0 || percentage > 100)
            {
                throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 100.");
            }
            
            // Only reached once the range check has passed, so Percentage is always within 0 to
            // 100.
            this.Percentage = percentage;
        }

        /// <summary>
        /// Gets the Percentage.
        /// </summary>
        public int Percentage
        {
            get
            {
                return this.percentage;
            }

            private set
            {
                this.percentage = value;
            }
        }
    }
}
