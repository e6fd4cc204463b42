namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>
/// In the order of Brimeto.Ssi.Connection.DisconnectMode: their maps pair the two by value.
/// </summary>
public enum DisconnectModeProxy {
  DM_Default
}

}
