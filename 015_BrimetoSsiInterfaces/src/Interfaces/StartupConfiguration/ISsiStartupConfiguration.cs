using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.StartupConfiguration
{
    /// <summary>
    /// Reads and sets how the sensor starts up.
    /// </summary>
    public interface ISsiStartupConfiguration : ISsiInterface
    {
        IEnumerable<StartupMode> ListSupportedStartupModes();

        bool IsSupported(StartupMode mode);

        StartupMode GetStartupMode();

        void SetStartupMode(StartupMode startupMode);
    }
}
