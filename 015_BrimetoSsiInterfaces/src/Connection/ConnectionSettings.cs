using System.Collections.Generic;

namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// A connection type with the parameters to connect with.
    /// </summary>
    public class ConnectionSettings
    {
        public ConnectionSettings(ConnectionType connectionType, params IConnectionParameter[] connectionParameters)
        {
            ConnectionType = connectionType;
            ConnectionParameters = connectionParameters;
        }

        public ConnectionType ConnectionType { get; private set; }

        public IEnumerable<IConnectionParameter> ConnectionParameters { get; private set; }
    }
}
