namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Whether a search is running.
    /// </summary>
    public enum SearchState
    {
        /// <summary>
        /// A search is running.
        /// </summary>
        Scanning,
        /// <summary>
        /// No search is running.
        /// </summary>
        NotSearching
    }
}
