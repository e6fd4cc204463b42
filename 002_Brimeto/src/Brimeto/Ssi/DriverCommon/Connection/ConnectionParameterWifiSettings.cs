using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// ConnectionParameter class for WiFi type connections.
    /// </summary>
    public class ConnectionParameterWifiSettings : ConnectionParameterIPSettings, IConnectionParameterWifiSettings
    {
        #region Overrides of ConnectionParameterIPSettings

        /// <summary>
        /// Type of the connection parameter.
        /// </summary>
        /// <value>ConnectionParameterType.WifiSettings</value>
        public override ConnectionParameterType Type
        {
            // Host, Port and Communicator come from the IP settings; only the reported type
            // differs.
            get
            {
                return ConnectionParameterType.WifiSettings;
            }
        }

        #endregion
    }
}
