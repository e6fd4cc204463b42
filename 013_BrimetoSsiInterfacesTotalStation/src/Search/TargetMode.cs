namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The kind of reflector a search looks for.
    /// </summary>
    public enum TargetMode
    {
        Prism,
        Cateye,
        Foil
    }
}
