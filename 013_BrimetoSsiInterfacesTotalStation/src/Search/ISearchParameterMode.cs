namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The search mode.
    /// </summary>
    public interface ISearchParameterMode : ISearchParameter
    {
        SearchMode Mode { get; set; }
    }
}
