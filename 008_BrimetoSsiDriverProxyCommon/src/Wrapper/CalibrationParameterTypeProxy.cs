namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum CalibrationParameterTypeProxy {
  CPT_IgnoreWarning
}

}
