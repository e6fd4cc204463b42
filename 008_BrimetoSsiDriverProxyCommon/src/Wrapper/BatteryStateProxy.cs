namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum BatteryStateProxy {
  BS_Unknown,
  BS_Ok,
  BS_Low,
  BS_Critical
}

}
