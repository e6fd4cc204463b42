using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.StatusLight
{
    /// <summary>
    /// The state and brightness (0 to 100) of one status light.
    /// </summary>
    public interface IStatusLightConfiguration
    {
        StatusLightType LightType { get; }

        IEnumerable<StatusLightState> ListSupportedStatusLightStates();

        bool IsSupported(StatusLightState state);

        StatusLightState LightState { get; set; }

        int Brightness { get; set; }
    }
}
