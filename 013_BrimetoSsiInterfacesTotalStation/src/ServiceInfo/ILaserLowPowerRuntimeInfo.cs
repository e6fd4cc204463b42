using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo
{
    /// <summary>
    /// How long the laser has run at low power.
    /// </summary>
    public interface ILaserLowPowerRuntimeInfo : IServiceInfo
    {
        TimeSpan Value { get; }
    }
}
