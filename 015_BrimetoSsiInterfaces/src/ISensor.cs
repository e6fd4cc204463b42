using System;
using System.Collections.Generic;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi
{
    /// <summary>
    /// A sensor: connects to an instrument and hands out its feature interfaces.
    /// </summary>
    public interface ISensor : IDisposable
    {
        ConnectionState ConnectionState { get; }

        ConnectionSettings ConnectionSettings { get; }

        IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType);

        void Connect(ConnectionSettings connectionSettings);

        void CancelConnect();

        void Disconnect();

        void Disconnect(DisconnectMode disconnectMode);

        IEnumerable<DisconnectMode> ListSupportedDisconnectModes();

        IEnumerable<ConnectionType> ListSupportedConnectionTypes();

        IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType);

        T GetInterface<T>() where T : class, ISsiInterface;

        IEnumerable<InterfaceType> ListSupportedInterfaceTypes();

        IEnumerable<InterfaceType> ListLicensedInterfaceTypes();

        event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        event EventHandler DisconnectRequested;

        event EventHandler<SensorErrorEventArgs> ErrorOccurred;
    }
}
