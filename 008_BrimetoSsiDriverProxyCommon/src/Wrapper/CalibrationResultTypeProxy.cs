namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum CalibrationResultTypeProxy {
  COLLIMATION_ERROR,
  TRUNNION_AXIS_ERROR,
  GHPL_COLLIMATION_ERROR
}

}
