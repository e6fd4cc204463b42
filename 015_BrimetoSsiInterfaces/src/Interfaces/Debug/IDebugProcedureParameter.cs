using System;

namespace Brimeto.Ssi.Interfaces.Debug
{
    /// <summary>
    /// A named parameter of a debug procedure.
    /// </summary>
    public interface IDebugProcedureParameter
    {
        string Name { get; }

        string Description { get; }

        Type Type { get; }

        object Value { get; set; }
    }
}
