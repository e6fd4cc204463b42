using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// ConnectionParameter class for serial port and baudrate communication parameters.
    /// </summary>
    public class ConnectionParameterSerialSettings : IConnectionParameterSerialSettings
    {
        #region Implementation of IConnectionParameterSerialPort

        /// <summary>
        /// Number of serial port.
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
        /// <value>ConnectionParameterType.SerialSettings</value>
        public ConnectionParameterType Type
        {
            // This class has no baud rate of its own, only the port number and a communicator.
            get
            {
                return ConnectionParameterType.SerialSettings;
            }
        }

        #endregion
    }
}
