namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// When the ID of a 360 degree target is checked.
    /// </summary>
    public enum Brimeto360CheckIdMode
    {
        Search,
        SearchAndMeasure,
        Always
    }
}
