namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum StartupModeProxy {
}

}
