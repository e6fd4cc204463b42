namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    using System;

    /// <summary>
    /// Data for the search state changed event.
    /// </summary>
    public class SearchStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Backing field.
        /// </summary>
        private SearchState searchState;

        /// <summary>
        /// Initializes a new instance of the SearchStateChangedEventArgs class.
        /// </summary>
        /// <param name="state">Search State.</param>
        public SearchStateChangedEventArgs(SearchState state)
        {
            // Kept through a private setter so handlers all read the state the event was raised
            // with.
            this.SearchState = state;
        }


        /// <summary>
        /// Gets the current search state.
        /// </summary>
        public SearchState SearchState
        {
            get
            {
                return this.searchState;
            }

            private set
            {
                this.searchState = value;
            }
        }
    }
}
