namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum PowerSourceTypeProxy {
  PST_InternalBattery,
  PST_RadioBattery,
  PST_ExternalPower
}

}
