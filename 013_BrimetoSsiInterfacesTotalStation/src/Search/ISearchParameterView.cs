namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The field of view of the search.
    /// </summary>
    public interface ISearchParameterView : ISearchParameter
    {
        SearchView View { get; set; }
    }
}
