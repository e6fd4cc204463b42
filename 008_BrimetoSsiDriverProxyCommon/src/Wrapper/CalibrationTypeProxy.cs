namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum CalibrationTypeProxy {
  CT_None,
  CT_TiltSensorCalibration,
  CT_MagnetometerCalibration,
  CT_MagnetometerAllignment,
  Compensator,
  Autolock,
  AutolockAutomatic,
  CollimationError,
  TrunnionAxisError,
  GreenHighPowerLaser
}

}
