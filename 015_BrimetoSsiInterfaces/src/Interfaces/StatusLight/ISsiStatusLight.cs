using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.StatusLight
{
    /// <summary>
    /// Reads and sets the sensor's status lights.
    /// </summary>
    public interface ISsiStatusLight : ISsiInterface
    {
        IEnumerable<StatusLightType> ListSupportedStatusLightTypes();

        bool IsSupported(StatusLightType type);

        IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type);

        IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration();

        void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration);
    }
}
