using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Maps the managed connection states to the native ones (paired by value).
    /// </summary>
    public class ConnectionStateMapping : MappingTable<ConnectionStateMapping, ConnectionState, ConnectionStateProxy>
    {
        public ConnectionState ToConnectionState(ConnectionStateProxy state)
        {
            return MapValueToKey(state);
        }
    }
}
