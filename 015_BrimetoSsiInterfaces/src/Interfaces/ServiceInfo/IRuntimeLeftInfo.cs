using System;

namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// How long the sensor may run until its next service.
    /// </summary>
    public interface IRuntimeLeftInfo : IServiceInfo
    {
        TimeSpan Value { get; }
    }
}
