namespace Brimeto.Ssi.Interfaces.Debug
{
    /// <summary>
    /// A named parameter of a debug procedure.
    /// </summary>
    public interface IDebugProcedureParameter
    {
    }
}
