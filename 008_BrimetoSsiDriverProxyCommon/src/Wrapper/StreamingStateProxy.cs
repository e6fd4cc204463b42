namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>
/// In the order of Brimeto.Ssi.Interfaces.StreamingState: their maps pair the two by value.
/// </summary>
public enum StreamingStateProxy {
  SS_Starting,
  SS_Started,
  SS_Stopping,
  SS_Stopped
}

}
