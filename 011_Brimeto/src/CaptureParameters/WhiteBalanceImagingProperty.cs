using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
  /// <summary>
  /// Holds the proxy directly instead of a contract copy, so WhiteBalanceType is read from the
  /// driver on every access and needs no UpdateFromProxy override.
  /// </summary>
  internal class WhiteBalanceImagingProperty : ImagingPropertyBase, IImagePropertyWhiteBalance
  {
    private readonly IImagePropertyWhiteBalanceProxy _balance;
    /// <summary>
    /// Initializes a new instance of the WhiteBalanceImagingProperty class.
    /// </summary>
    /// <param name="pp">The corresponding driver-proxy IImagePropertyWhiteBalanceProxy.</param>
    public WhiteBalanceImagingProperty(IImagePropertyWhiteBalanceProxy pp)
      : base(pp)
    {
      _balance = pp;
    }

    /// <summary>
    /// The white balance type
    /// </summary>
    public WhiteBalanceType WhiteBalanceType {
      // The driver's white-balance code is translated through WhiteBalanceTypeMap. Codes with no
      // entry cannot map.
      get { return MappingTable<WhiteBalanceTypeMap, WhiteBalanceType, WhiteBalanceTypeProxy>.Map.MapValueToKey(_balance.getWhiteBalanceType()); }
    }

    class WhiteBalanceTypeMap : MappingTable<WhiteBalanceTypeMap, WhiteBalanceType, WhiteBalanceTypeProxy>
    {
      /// <summary>
      /// Five white-balance modes, one pair each (Fluorescent has no native value). A new driver
      /// mode needs a line here before it can be reported.
      /// </summary>
      protected override void Fill()
      {
        Add(WhiteBalanceType.Automatic, WhiteBalanceTypeProxy.WBT_Automatic);
        Add(WhiteBalanceType.Daylight, WhiteBalanceTypeProxy.WBT_Daylight);
        Add(WhiteBalanceType.Cloudy, WhiteBalanceTypeProxy.WBT_Cloudy);
        Add(WhiteBalanceType.Tungsten, WhiteBalanceTypeProxy.WBT_LightBulb);
        Add(WhiteBalanceType.Neon, WhiteBalanceTypeProxy.WBT_Neon);
      }
    }
  }
}
