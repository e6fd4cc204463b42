namespace Brimeto.Ssi.Interfaces.Debug
{
    /// <summary>
    /// Lists and runs the sensor's debug procedures.
    /// </summary>
    public interface ISsiDebugProcedures : ISsiInterface
    {
    }
}
