using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Debug
{
    /// <summary>
    /// A procedure the sensor runs for debugging.
    /// </summary>
    public interface IDebugProcedure
    {
        string Name { get; }

        string Description { get; }

        IEnumerable<IDebugProcedureParameter> Parameters { get; }

        void Execute(IDebugOutputWriter outputWriter);
    }
}
