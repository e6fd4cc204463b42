namespace Brimeto.Ssi.Interfaces.Debug
{
    /// <summary>
    /// Debug procedures known by name.
    /// </summary>
    public enum WellKnownDebugProcedure
    {
    }
}
