namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The field of view a search uses.
    /// </summary>
    public enum SearchView
    {
        WideView,
        SmallView
    }
}
