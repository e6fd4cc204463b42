namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum BatteryChargingStateProxy {
  BCS_Charging,
  BCS_NotCharging,
  BCS_NotSupported
}

}
