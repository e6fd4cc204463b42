namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// A search parameter; each <see cref="SearchParameterType"/> has its own sub-interface.
    /// </summary>
    public interface ISearchParameter
    {
        /// <summary>
        /// Gets the kind of this parameter.
        /// </summary>
        SearchParameterType Type { get; }
    }
}
