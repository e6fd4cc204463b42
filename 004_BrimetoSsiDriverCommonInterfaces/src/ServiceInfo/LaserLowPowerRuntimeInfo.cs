using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo;
using System;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
  /// <summary>
  /// Defines the TotalStation check target info for the laser low power runtime.
  /// </summary>
  public class LaserLowPowerRuntimeInfo : ILaserLowPowerRuntimeInfo
  {
    private TimeSpan _value;

    /// <summary>
    /// Initializes a new instance of the <see cref="LaserLowPowerRuntimeInfo" /> class.
    /// </summary>
    /// <param name="value">The runtime.</param>
    public LaserLowPowerRuntimeInfo(TimeSpan value)
    {
      // Stored as given; no range check, so zero or negative spans are kept.
      Value = value;
    }

    /// <summary>
    /// Gets the type of the service info.
    /// </summary>
    /// <value>The service info type.</value>
    public ServiceInfoType ServiceInfoType
    {
      // Fixed type identifier used to tell this reading apart from other service infos.
      get { return ServiceInfoTypeTotalStation.LaserLowPowerRuntime; }
    }

    /// <summary>
    /// Gets the laser low power runtime.
    /// </summary>
    /// <value>The runtime.</value>
    public TimeSpan Value
    {
      get { return _value; }
      // Private setter: the value cannot change after construction.
      private set
      {
        _value = value;
      }
    }
  }
}
