/*
 * Maps interface type values onto the native SSI proxy interface type constants, adding
 * total-station, vision and scanner entries to a base map. The base entries are filled first, and
 * then each pair in this class is added through the base Add method. One shared, lazily
 * unnamed-free instance is exposed as a static field for callers that need the full mapping.
 */
namespace App.Calibration {
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Scanner;

using Brimeto.Ssi.DriverProxy.Common.Wrapper;

using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.Vision;

internal class TotalStationInterfaceTypeMap : Brimeto.Ssi.DriverProxy.Common.Bridge.InterfaceTypeMap {

  /// <summary>
  /// The base.Fill call runs first so the common entries exist before these additions. Any lookup
  /// by a key added here depends on that order only if the base class checks for existing keys,
  /// which this code does not show.
  /// </summary>
  protected override void Fill() {
    base.Fill();
    // Each call pairs a driver-side interface type with the proxy constant used on the native
    // side.
    base.Add(InterfaceTypeTotalStation.HorizontalAngleAdjustment, SsiInterfaceTypeProxy.IT_SsiHorizontalAngleAdjustment);
    base.Add(InterfaceType.StartupConfiguration, SsiInterfaceTypeProxy.IT_SsiStartupConfiguration);
    base.Add(InterfaceTypeTotalStation.Tracking, SsiInterfaceTypeProxy.IT_SsiTracking);
    base.Add(InterfaceTypeTotalStation.Reticle, SsiInterfaceTypeProxy.IT_SsiReticle);
    base.Add(InterfaceTypeTotalStation.Search, SsiInterfaceTypeProxy.IT_SsiSearch);
    base.Add(InterfaceTypeTotalStation.TrackLight, SsiInterfaceTypeProxy.IT_SsiTrackLight);
    base.Add(InterfaceTypeTotalStation.Face, SsiInterfaceTypeProxy.IT_SsiFace);
    base.Add(InterfaceTypeTotalStation.ServoFocus, SsiInterfaceTypeProxy.IT_SsiServoFocus);
    base.Add(InterfaceType.StatusLight, SsiInterfaceTypeProxy.IT_SsiGwsStatusLight); 
    base.Add(InterfaceTypeVision.Vision, SsiInterfaceTypeProxy.IT_SsiVision);
    base.Add(InterfaceTypeTotalStation.RadioConfigurationTS, SsiInterfaceTypeProxy.IT_SsiRadioConfiguration );
    base.Add(InterfaceTypeTotalStation.CorrectionValues, SsiInterfaceTypeProxy.IT_SsiCorrectionValues );
    base.Add(InterfaceTypeTotalStation.Target, SsiInterfaceTypeProxy.IT_SsiTarget );
    // The scanner type is written fully qualified, although its namespace is also imported above.
    base.Add(Brimeto.Ssi.Interfaces.Scanner.InterfaceTypeScanner.Scanner, SsiInterfaceTypeProxy.IT_SsiScanner );
    base.Add(InterfaceTypeTotalStation.Measurement, SsiInterfaceTypeProxy.IT_SsiMeasurement );
    base.Add(InterfaceTypeTotalStation.TargetAiming, SsiInterfaceTypeProxy.IT_SsiTargetAiming );
    base.Add(InterfaceTypeTotalStation.MultiTargetSearch, SsiInterfaceTypeProxy.IT_SsiMultiTargetSearch );
    base.Add(InterfaceTypeTotalStation.IdleAngles, SsiInterfaceTypeProxy.IT_SsiIdleAngles);
    base.Add(InterfaceType.CommunicationQuality, SsiInterfaceTypeProxy.IT_SsiCommunicationQualityStrength );
    base.Add(InterfaceType.Display, SsiInterfaceTypeProxy.IT_SsiDisplay );
    base.Add(InterfaceTypeTotalStation.LaserPlummet, SsiInterfaceTypeProxy.IT_SsiLaserPlummet );
  }

  /// <summary>
  /// Does nothing beyond calling the base constructor.
  /// </summary>
  public TotalStationInterfaceTypeMap()
    : base() {
    }

  /// <summary>
  /// Created once when the type is initialized and shared by every caller.
  /// </summary>
  internal static readonly TotalStationInterfaceTypeMap Instance = new TotalStationInterfaceTypeMap();
};

}
