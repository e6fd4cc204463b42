namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum CalibrationStateProxy {
  CS_Canceled,
  CS_Idle,
  CS_Prepare,
  CS_WaitForConfirm,
  CS_Working,
  CS_Complete
}

}
