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

/// <summary>
/// Maps each managed capability identifier to its native interface type for total stations, on top
/// of the entries added by the base map.
/// </summary>
internal class TotalStationInterfaceTypeMap : Brimeto.Ssi.DriverProxy.Common.Bridge.InterfaceTypeMap {

  protected override void Fill() {
    // The base entries are added first; adding a key here that the base already holds depends on
    // how the base Add treats duplicates.
    base.Fill();
    base.Add(InterfaceTypeTotalStation.HorizontalAngleAdjustment, SsiInterfaceTypeProxy.HorizontalAngleAdjustmentInterfaceType);
    base.Add(InterfaceType.StartupConfiguration, SsiInterfaceTypeProxy.StartupConfigurationInterfaceType);
    base.Add(InterfaceTypeTotalStation.Tracking, SsiInterfaceTypeProxy.TrackingInterfaceType);
    base.Add(InterfaceTypeTotalStation.Reticle, SsiInterfaceTypeProxy.ReticleInterfaceType);
    base.Add(InterfaceTypeTotalStation.Search, SsiInterfaceTypeProxy.SearchInterfaceType);
    base.Add(InterfaceTypeTotalStation.TrackLight, SsiInterfaceTypeProxy.TrackLightInterfaceType);
    base.Add(InterfaceTypeTotalStation.Face, SsiInterfaceTypeProxy.FaceInterfaceType);
    base.Add(InterfaceTypeTotalStation.ServoFocus, SsiInterfaceTypeProxy.ServoFocusInterfaceType);
    // The managed status-light capability points to the Gws-named native type, not to a plain
    // status-light name.
    base.Add(InterfaceType.StatusLight, SsiInterfaceTypeProxy.GwsStatusLightInterfaceType); 
    base.Add(InterfaceTypeVision.Vision, SsiInterfaceTypeProxy.VisionInterfaceType);
    base.Add(InterfaceTypeTotalStation.RadioConfigurationTS, SsiInterfaceTypeProxy.RadioConfigurationInterfaceType );
    base.Add(InterfaceTypeTotalStation.CorrectionValues, SsiInterfaceTypeProxy.CorrectionValuesInterfaceType );
    base.Add(InterfaceTypeTotalStation.Target, SsiInterfaceTypeProxy.TargetInterfaceType );
    // A scanner capability is registered here as well, so a total station can expose the scanner
    // interface.
    base.Add(Brimeto.Ssi.Interfaces.Scanner.InterfaceTypeScanner.Scanner, SsiInterfaceTypeProxy.ScannerInterfaceType );
    base.Add(InterfaceTypeTotalStation.Measurement, SsiInterfaceTypeProxy.MeasurementInterfaceType );
    base.Add(InterfaceTypeTotalStation.TargetAiming, SsiInterfaceTypeProxy.TargetAimingInterfaceType );
    base.Add(InterfaceTypeTotalStation.MultiTargetSearch, SsiInterfaceTypeProxy.MultiTargetSearchInterfaceType );
    base.Add(InterfaceTypeTotalStation.IdleAngles, SsiInterfaceTypeProxy.IdleAnglesInterfaceType);
    // CommunicationQuality maps to the native type named CommunicationQualityStrength; the two
    // names differ on purpose in this map.
    base.Add(InterfaceType.CommunicationQuality, SsiInterfaceTypeProxy.CommunicationQualityStrengthInterfaceType );
    base.Add(InterfaceType.Display, SsiInterfaceTypeProxy.DisplayInterfaceType );
    base.Add(InterfaceTypeTotalStation.LaserPlummet, SsiInterfaceTypeProxy.LaserPlummetInterfaceType );
  }

  public TotalStationInterfaceTypeMap()
    : base() {
    }

  /// <summary>
  /// One shared map for the whole process, built when the class is first used; Fill is called from
  /// the base class as far as shown, not from this constructor.
  /// </summary>
  internal static readonly TotalStationInterfaceTypeMap Instance = new TotalStationInterfaceTypeMap();
};

}
