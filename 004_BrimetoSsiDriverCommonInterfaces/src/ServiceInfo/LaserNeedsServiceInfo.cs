using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
  /// <summary>
  /// Defines the TotalStation check target info for the laser needs service.
  /// </summary>
  public class LaserNeedsServiceInfo : ILaserNeedsServiceInfo 
  {
    private bool _value;

    /// <summary>
    /// Initializes a new instance of the <see cref="LaserNeedsServiceInfo" /> class.
    /// </summary>
    /// <param name="value">Shows if a service is needed.</param>
    public LaserNeedsServiceInfo(bool value)
    {
      // Stored as given; the value cannot change after construction.
      Value = value;
    }

    /// <summary>
    /// Gets the type of the service info.
    /// </summary>
    /// <value>The service info type.</value>
    public ServiceInfoType ServiceInfoType
    {
      // Fixed type identifier used to tell this reading apart from other service infos.
      get { return ServiceInfoTypeTotalStation.LaserNeedsService; }
    }

    /// <summary> 
    /// Gets a value indicating if the laser needs service.
    /// </summary>
    /// <value>True if the laser needs service, otherwise false.</value>
    public bool Value
    {
      get { return _value; }
      // Private setter, so only the constructor assigns the value.
      private set
      {
        _value = value;
      }
    }
  }
}
