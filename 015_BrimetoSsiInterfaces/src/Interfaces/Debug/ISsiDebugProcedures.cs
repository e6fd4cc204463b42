using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Debug
{
    /// <summary>
    /// Lists and runs the sensor's debug procedures.
    /// </summary>
    public interface ISsiDebugProcedures : ISsiInterface
    {
        IEnumerable<IDebugProcedure> ListSupportedProcedures();

        IDebugProcedure GetWellKnownProcedure(WellKnownDebugProcedure wellKnownDebugProcedure);

        void SetOutputWriter(IDebugOutputWriter outputWriter);

        void ExecuteProcedure(IDebugProcedure procedure);

        bool IsSupported(IDebugProcedure procedure);
    }
}
