using System;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// ConnectionParameter class for TCP/IP type connections.
    /// </summary>
    public class ConnectionParameterIPSettings : IConnectionParameterIPSettings
    {
        #region Implementation of IConnectionParameterIPSettings

        /// <summary>
        /// Host of the connection. Can be a hostname or IPv4 address in dotted notation (e.g. 127.0.0.1).
        /// </summary>
        /// <value>string</value>
        public virtual string Host { get; set; }

        /// <summary>
        /// Port number of the TCP/IP connection.
        /// </summary>
        /// <value>int</value>
        public virtual int Port { get; set; }

        /// <summary>
        /// Transport layer of the connection.
        /// </summary>
        /// <value>ICommunicator</value>
        public virtual ICommunicator Communicator { get; set; }

        /// <summary>
        /// Type of the connection parameter.
        /// </summary>
        /// <value>ConnectionParameterType.TcpIpSettings</value>
        public virtual ConnectionParameterType Type
        {
            get
            {
                // Derived types override this virtual property to report their own parameter type,
                // as the WiFi settings do.
                return ConnectionParameterType.TcpIpSettings;
            }
        }

        #endregion
    }
}
