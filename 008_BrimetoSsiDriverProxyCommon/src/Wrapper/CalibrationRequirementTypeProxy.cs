namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum CalibrationRequirementTypeProxy {
  CalibrationRequirementTypeSlopeDistance,
  CalibrationRequirementTypeVerticalAngle
}

}
