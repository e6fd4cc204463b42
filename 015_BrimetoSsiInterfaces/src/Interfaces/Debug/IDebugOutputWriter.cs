namespace Brimeto.Ssi.Interfaces.Debug
{
    /// <summary>
    /// Receives the output of debug procedures.
    /// </summary>
    public interface IDebugOutputWriter
    {
    }
}
