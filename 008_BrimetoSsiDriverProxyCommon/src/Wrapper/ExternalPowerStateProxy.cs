namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum ExternalPowerStateProxy {
  EPS_Critical,
  EPS_Ok,
  EPS_Unknown
}

}
