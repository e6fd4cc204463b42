namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The kind of reflector to search for.
    /// </summary>
    public interface ISearchParameterTargetMode : ISearchParameter
    {
        TargetMode TargetMode { get; set; }
    }
}
