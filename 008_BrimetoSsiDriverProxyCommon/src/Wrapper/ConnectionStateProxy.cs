namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>
/// In the order of Brimeto.Ssi.Connection.ConnectionState: their maps pair the two by value.
/// </summary>
public enum ConnectionStateProxy {
  CS_Disconnected,
  CS_TryingToConnect,
  CS_Connected,
  CS_Disconnecting
}

}
