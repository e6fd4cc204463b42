namespace Brimeto.Ssi.Interfaces.Debug
{
    /// <summary>
    /// A procedure the sensor runs for debugging.
    /// </summary>
    public interface IDebugProcedure
    {
    }
}
