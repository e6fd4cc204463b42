namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// How a multi-target search runs.
    /// </summary>
    public enum SearchMode
    {
        TargetByTarget,
        CoarseAndFine,
        Download
    }
}
