namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum CalibrationStepTypeProxy {
  CST_Manual,
  CST_Automatic,
  CST_Result,
  CompensatorCalibrationStep
}

}
