using System;

namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// How long the sensor has run.
    /// </summary>
    public interface IRuntimeInfo : IServiceInfo
    {
        TimeSpan Value { get; }
    }
}
