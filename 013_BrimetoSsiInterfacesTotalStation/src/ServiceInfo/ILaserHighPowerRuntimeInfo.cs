using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// How long the laser has run at high power.
    /// </summary>
    public interface ILaserHighPowerRuntimeInfo : IServiceInfo
    {
        TimeSpan Value { get; }
    }
}
