namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum AutomaticActionProxy {
  AA_AimToTarget,
  AA_CalibrateTilt,
  AA_Measure,
  AA_None,
  AA_Initiate
}

}
