namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>
/// Native interface types; the member order sets the numeric values and follows the
/// InterfaceTypeMap entries, then those of TotalStationInterfaceTypeMap.
/// </summary>
public enum SsiInterfaceTypeProxy {
  IT_SsiCalibration,
  IT_SsiSubscriptions,
  IT_SsiJoystick,
  IT_SsiServiceInfo,
  IT_SsiTiltCompensator,
  IT_SsiAuthentication,
  IT_SsiServo,
  IT_SsiDiagnostics,
  IT_SsiTemperature,
  IT_SsiPressure,
  IT_SsiSensorProperties,
  IT_SsiPower,
  IT_SsiFirmwareUpdate,
  IT_SsiPpmCorrectionParameter,
  IT_SsiTilt,
  IT_SsiHorizontalAngleAdjustment,
  IT_SsiStartupConfiguration,
  IT_SsiTracking,
  IT_SsiReticle,
  IT_SsiSearch,
  IT_SsiTrackLight,
  IT_SsiFace,
  IT_SsiServoFocus,
  IT_SsiGwsStatusLight,
  IT_SsiVision,
  IT_SsiRadioConfiguration,
  IT_SsiCorrectionValues,
  IT_SsiTarget,
  IT_SsiScanner,
  IT_SsiMeasurement,
  IT_SsiTargetAiming,
  IT_SsiMultiTargetSearch,
  IT_SsiIdleAngles,
  IT_SsiCommunicationQualityStrength,
  IT_SsiDisplay,
  IT_SsiLaserPlummet
}

}
