using System;

namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Data of a ConnectionStateChanged event.
    /// </summary>
    public class ConnectionStateChangedEventArgs : EventArgs
    {
        public ConnectionStateChangedEventArgs(ISensor sensor, ConnectionState connectionState)
        {
            Sensor = sensor;
            ConnectionState = connectionState;
        }

        public ISensor Sensor { get; private set; }

        public ConnectionState ConnectionState { get; private set; }
    }
}
