/*
 * Adapts a driver's native sensor proxy to the SensorBase API. Each call maps managed enum values
 * to their proxy counterparts through the MappingTable subclasses, forwards to the ISensorProxy
 * created in the constructor, and maps the results back; most list methods drop proxy values that
 * have no managed counterpart. Feature interfaces requested through GetInterface are wrapped on
 * first use and cached until Connect, Disconnect or CancelConnect empties the cache. Connection
 * state changes flow from the proxy into a ConnectionStateListener, which queues event args
 * carrying this sensor for ConnectionStateChanged subscribers. Dispose hands the proxy back to the
 * driver and nulls the proxy field.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SensorDriver;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
    using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.SensorProperties;
    using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Subscriptions;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Authentication;
    using Brimeto.Ssi.Interfaces.Calibration;
    using Brimeto.Ssi.Interfaces.Diagnostics;
    using Brimeto.Ssi.Interfaces.Power;
    using Brimeto.Ssi.Interfaces.SensorProperties;
    using Brimeto.Ssi.Interfaces.Subscriptions;

    /// <summary>
    /// Abstract base for driver-backed sensors. A subclass supplies the IDriverProxy, and
    /// optionally its own interface-type map, through one of the two constructors. All sensor work
    /// is delegated to the proxy that the driver creates here.
    /// </summary>
    public abstract class ProxySensor : SensorBase
    {
        #region ConnectionType map

        /// <summary>
        /// Two-way table between managed connection types and proxy connection types. A type absent
        /// from Fill is rejected on the way in and skipped on the way out.
        /// </summary>
        private class ConnectionTypeMap : MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>
        {
            /// <summary>
            /// Each Add pairs one managed value with one proxy value. HasValueForKey and
            /// HasKeyForValue are answered from these pairs alone.
            /// </summary>
            protected override void Fill()
            {
                Add(ConnectionType.ConnectionTypeInternalRadio, ConnectionTypeProxy.CT_INTERNAL_RADIO);
                Add(ConnectionType.ConnectionTypeInternalUsb, ConnectionTypeProxy.CT_INTERNAL_USB);
                Add(ConnectionType.ConnectionTypeInternalRadioBase, ConnectionTypeProxy.CT_INTERNAL_RADIOBASE);
                Add(ConnectionType.ConnectionTypeInternalBluetoothRadio, ConnectionTypeProxy.CT_INTERNAL_BLUETOOTHRADIO);
                Add(ConnectionType.ConnectionTypeInternalBluetoothSocket, ConnectionTypeProxy.CT_INTERNAL_BLUETOOTHSOCKET);
                Add(ConnectionType.ConnectionTypeInternalBluetoothRadioBase, ConnectionTypeProxy.CT_INTERNAL_BLUETOOTHRADIOBASE);
                Add(ConnectionType.ConnectionTypeInternalTcpIp, ConnectionTypeProxy.CT_INTERNAL_TCPIP);
                Add(ConnectionType.ConnectionTypeInternalSerial, ConnectionTypeProxy.CT_INTERNAL_SERIAL);
                Add(ConnectionType.ConnectionTypeInternalSerialViaIp, ConnectionTypeProxy.CT_INTERNAL_SERIALVIAIP);
                Add(ConnectionType.ConnectionTypeInternalDeviceServer, ConnectionTypeProxy.CT_INTERNAL_DEVICESERVER);
                Add(ConnectionType.ConnectionTypeTcpIp, ConnectionTypeProxy.CT_TCPIP);
                Add(ConnectionType.ConnectionTypeInternal, ConnectionTypeProxy.CT_INTERNAL);
                Add(ConnectionType.ConnectionTypeBluetoothRadio, ConnectionTypeProxy.CT_BLUETOOTHRADIO);
                Add(ConnectionType.ConnectionTypeWifi, ConnectionTypeProxy.CT_WIFI);
                Add(ConnectionType.ConnectionTypeOnbardSerial, ConnectionTypeProxy.CT_ONBOARD_SERIAL);
                Add(ConnectionType.ConnectionTypeEmpower, ConnectionTypeProxy.CT_EMPOWER);
                Add(ConnectionType.ConnectionTypeUsb, ConnectionTypeProxy.CT_USB);
                Add(ConnectionType.ConnectionTypeBluetoothSocket, ConnectionTypeProxy.CT_BLUETOOTHSOCKET);
            }
        }

        #endregion

        #region DisconnectMode map

        /// <summary>
        /// Used to translate disconnect modes in both directions, in ListSupportedDisconnectModes
        /// and Disconnect(DisconnectMode).
        /// </summary>
        private class DisconnectModeMap : MappingTable<DisconnectModeMap, DisconnectMode, DisconnectModeProxy>
        {
        }

        #endregion

        #region InterfaceType map

        /// <summary>
        /// Defaults to the shared InterfaceTypeMap instance. The second constructor replaces it,
        /// which lets a subclass choose which proxy interface types ListSupportedInterfaceTypes
        /// reports.
        /// </summary>
        private readonly InterfaceTypeMap _interfaceTypeMap = MappingTable<InterfaceTypeMap, InterfaceType, SsiInterfaceTypeProxy>.Map;

        #endregion

        #region ConnectionParameterType map

        /// <summary>
        /// Pairs managed connection parameter types with proxy ones. CreateConnectionParameter and
        /// ListSupportedConnectionParameterTypes consult it before calling the proxy, and
        /// CreateProxyConnectionParameter uses it to choose a wrapper class.
        /// </summary>
        private class ConnectionParameterTypeMap : MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(ConnectionParameterType.BluetoothSocketSettings, ConnectionParameterTypeProxy.CPT_BluetoothSettings);
                Add(ConnectionParameterType.Pin, ConnectionParameterTypeProxy.CPT_PinSettings);
                Add(ConnectionParameterType.Puk, ConnectionParameterTypeProxy.CPT_PukSettings);
                Add(ConnectionParameterType.TcpIpSettings, ConnectionParameterTypeProxy.CPT_TCPIPSettings);
                Add(ConnectionParameterType.RadioCommonSettings, ConnectionParameterTypeProxy.CPT_RadioSettings);
                Add(ConnectionParameterType.WifiSettings, ConnectionParameterTypeProxy.CPT_WifiSettings);
                Add(ConnectionParameterType.SerialSettings, ConnectionParameterTypeProxy.CPT_SerialSettings);
                Add(ConnectionParameterType.UsbSettings, ConnectionParameterTypeProxy.CPT_USBSettings);
                Add(ConnectionParameterType.DiagnosticSettings, ConnectionParameterTypeProxy.CPT_DiagnosticSettings);
                Add(ConnectionParameterType.SerialNumber, ConnectionParameterTypeProxy.CPT_SerialNumberSettings);
            }
        }

        #endregion

        #region Listener bridges

        /// <summary>
        /// Native callback object registered with the sensor proxy. It turns proxy state callbacks
        /// into ConnectionStateChangedEventArgs and places them on the queue that the listener
        /// container assigns.
        /// </summary>
        private class ConnectionStateListener : IConnectionStateChangedListenerProxy, IListenerBridge<ConnectionStateChangedEventArgs>
        {
            #region Fields

            /// <summary>
            /// The sensor reported as the event source. It is set by the ConnectionStateChanged add
            /// accessor after the listener is obtained from the container.
            /// </summary>
            private ISensor _sensor;
            private IEventInvokeQueue<ConnectionStateChangedEventArgs> _eventInvokeQueue;
            private EventHandler<ConnectionStateChangedEventArgs> _eventHandler;

            #endregion

            #region Internal methods

            public void SetSensor(ISensor sensor)
            {
                _sensor = sensor;
            }

            #endregion

            #region Overrides

            /// <summary>
            /// Called by the proxy with the new state. The queue is read into a local once, so a
            /// concurrent reset of EventInvokeQueue to null between the check and the Enqueue
            /// cannot cause a null dereference. With no queue assigned, the notification is
            /// dropped.
            /// </summary>
            public override void onConnectionStateChanged(ConnectionStateProxy state)
            {
                IEventInvokeQueue<ConnectionStateChangedEventArgs> eventInvokeQueue = EventInvokeQueue;
                if (eventInvokeQueue == null)
                {
                    return;
                }
                eventInvokeQueue.Enqueue(new ConnectionStateChangedEventArgs(_sensor, MappingTable<ConnectionStateMapping, ConnectionState, ConnectionStateProxy>.Map.ToConnectionState(state)));
            }

            #endregion

            #region Implementation of IListenerBridge<T>

            public IEventInvokeQueue<ConnectionStateChangedEventArgs> EventInvokeQueue
            {
                get { return _eventInvokeQueue; }
                set { _eventInvokeQueue = value; }
            }

            public EventHandler<ConnectionStateChangedEventArgs> EventHandler
            {
                get { return _eventHandler; }
                set { _eventHandler = value; }
            }

            #endregion
        }

        #endregion

        #region Private members

        /// <summary>
        /// Kept so that Dispose can return the sensor proxy to the same driver that created it.
        /// </summary>
        private readonly IDriverProxy _driverProxy;

        /// <summary>
        /// Cache of feature wrappers keyed by the requested interface type. A null value records a
        /// type that passed IsSupported but has no wrapper here. It is protected, so subclasses
        /// share the same cache.
        /// </summary>
        protected readonly Dictionary<Type, ISsiInterface> _interfaceDictionary = new Dictionary<Type, ISsiInterface>();

        private readonly ListenerBridgeContainer<ConnectionStateChangedEventArgs, ConnectionStateListener> _connectionStateChangedListenerContainer;
        private readonly Logger _logger;

        #endregion

        #region Protected members

        /// <summary>
        /// Created by the driver in either constructor and set to null by Dispose. Every forwarding
        /// method depends on it being non-null.
        /// </summary>
        protected ISensorProxy _sensorProxy;

        #endregion

        #region Constructor

        /// <summary>
        /// Uses the default interface-type map. It binds the listener container directly to the
        /// proxy's add and remove methods, so those calls go to the proxy captured at construction
        /// even after Dispose.
        /// </summary>
        protected ProxySensor(IDriverProxy driverProxy)
        {
            _driverProxy = driverProxy;

            // The logger is named after the driver's license name.
            _logger = new Logger(driverProxy.getDriverInformation().getLicenseName());

            _sensorProxy = _driverProxy.createSensor();

            _connectionStateChangedListenerContainer =
                new ListenerBridgeContainer<ConnectionStateChangedEventArgs, ConnectionStateListener>(this,
                                                                                                       _sensorProxy.addConnectionStateChangedListener,
                                                                                                       _sensorProxy.removeConnectionStateChangedListener);
        }

        protected override Logger Logger
        {
            get { return _logger; }
        }

        /// <summary>
        /// Overrides the interface-type map. It routes listener registration through wrappers that
        /// do nothing once _sensorProxy is null, so adding or removing handlers after Dispose does
        /// not reach a destroyed proxy.
        /// </summary>
        protected ProxySensor(IDriverProxy driverProxy, InterfaceTypeMap interfaceTypeMap)
        {
            _driverProxy = driverProxy;

            _sensorProxy = _driverProxy.createSensor();

            _interfaceTypeMap = interfaceTypeMap;

            _logger = new Logger(driverProxy.getDriverInformation().getLicenseName());

            _connectionStateChangedListenerContainer =
                new ListenerBridgeContainer<ConnectionStateChangedEventArgs, ConnectionStateListener>(this,
                                                                                                       addConnectionStateChangedListenerProxy,
                                                                                                       removeConnectionStateChangedListenerProxy);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Queried from the proxy on every read rather than cached, so it reflects the proxy's
        /// current state, including transitions that have not yet been delivered as events.
        /// </summary>
        public override ConnectionState ConnectionState => MappingTable<ConnectionStateMapping, ConnectionState, ConnectionStateProxy>.Map.ToConnectionState(_sensorProxy.getConnectionState());

        #endregion

        #region Public

        #region Overrides

        /// <summary>
        /// Lazy iterator: the proxy is asked only when enumeration starts. Unlike the other list
        /// methods, values are not checked with HasKeyForValue before mapping.
        /// </summary>
        public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes()
        {
            foreach (DisconnectModeProxy dmp in _sensorProxy.listSupportedDisconnectModes())
            {
                yield return MappingTable<DisconnectModeMap, DisconnectMode, DisconnectModeProxy>.Map.MapValueToKey(dmp);
            }
        }

        /// <summary>
        /// An iterator, so both ArgumentException checks run on the first MoveNext, not when the
        /// method is called. The type must be in ConnectionTypeMap and also reported by the proxy
        /// as supported. For example, a mapped type that this sensor's proxy does not list still
        /// throws.
        /// </summary>
        public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType connectionType)
        {
            if (!MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>.Map.HasValueForKey(connectionType))
            {
                throw new ArgumentException("Unsupported Connection Type");
            }

            ConnectionTypeProxy connectionTypeProxy = MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>.Map.MapKeyToValue(connectionType);
            if (!_sensorProxy.listSupportedConnectionTypes().Contains(connectionTypeProxy))
            {
                throw new ArgumentException("Unsupported Connection Type");
            }

            ConnectionParameterTypeVector connectionParameterTypeVectorProxy = _sensorProxy.listSupportedConnectionParameterTypes(connectionTypeProxy);
            foreach (ConnectionParameterTypeProxy connectionParameterTypeProxy in connectionParameterTypeVectorProxy)
            {
                // Proxy parameter types without a managed counterpart are skipped rather than
                // failing the whole enumeration.
                if (!MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>.Map.HasKeyForValue(connectionParameterTypeProxy))
                    continue;
                yield return MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>.Map.MapValueToKey(connectionParameterTypeProxy);
            }
        }

        /// <summary>
        /// Requires a live connection and returns default(T) for types that IsSupported rejects.
        /// Otherwise the first call for a type builds a wrapper around the matching proxy interface
        /// and caches it, and later calls return the cached instance until the cache is cleared by
        /// Connect, Disconnect or CancelConnect. That way a wrapper never outlives the connection
        /// whose proxy interface it holds.
        /// </summary>
        public override T GetInterface<T>()
        {
            if (!(ConnectionState == ConnectionState.Connected))
            {
                throw new NotConnectedException();
            }

            if (!IsSupported<T>())
            {
                return default(T);
            }

            if (!_interfaceDictionary.ContainsKey(typeof(T)))
            {
                if (typeof(T) == typeof(ISsiSensorProperties))
                {
                    ISsiSensorProperties sensorPropertiesImpl = new SsiSensorProperties(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiSensorProperties));
                   _interfaceDictionary.Add(typeof(ISsiSensorProperties), sensorPropertiesImpl);
                    return (T)sensorPropertiesImpl;
                }
                if (typeof(T) == typeof(ISsiPower))
                {
                    var ssiPowerImpl = new SsiPowerSource(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiPower));
                    _interfaceDictionary.Add(typeof(ISsiPower), ssiPowerImpl);
                    return (T)(object)ssiPowerImpl;
                }
                if (typeof(T) == typeof(ISsiCalibration))
                {
                    var ssiCalibrationImpl = new SsiCalibration(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiCalibration));
                    _interfaceDictionary.Add(typeof(ISsiCalibration), ssiCalibrationImpl);
                    return (T)(object)ssiCalibrationImpl;
                }
                if (typeof(T) == typeof(ISsiSubscriptions))
                {
                    var ssiSubscriptionsImpl = new SsiSubscriptions(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiSubscriptions));
                    _interfaceDictionary.Add(typeof(ISsiSubscriptions), ssiSubscriptionsImpl);
                    return (T)(object)ssiSubscriptionsImpl;
                }
                if (typeof(T) == typeof(ISsiDiagnostics))
                {
                    var ssiDiagnosticsImpl = new SsiDiagnostics(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiDiagnostics));
                    _interfaceDictionary.Add(typeof(ISsiDiagnostics), ssiDiagnosticsImpl);
                    return (T)(object)ssiDiagnosticsImpl;
                }
                // The managed ISsiFirmwareUpdateBeta is served by the proxy's IT_SsiFirmwareUpdate
                // interface.
                if (typeof(T) == typeof(ISsiFirmwareUpdateBeta))
                {
                    var ssiFirmwareUpdateImpl = new SsiFirmwareUpdater(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiFirmwareUpdate));
                    _interfaceDictionary.Add(typeof(ISsiFirmwareUpdateBeta), ssiFirmwareUpdateImpl);
                    return (T)(object)ssiFirmwareUpdateImpl;
                }
                if (typeof(T) == typeof(ISsiAuthentication))
                {
                    var authenticationImpl = new SensorAuthentication(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.IT_SsiAuthentication));
                    _interfaceDictionary.Add(typeof(ISsiAuthentication), authenticationImpl);
                    return (T)(object)authenticationImpl;
                }
                // A supported type with no wrapper branch is cached as null. Repeat calls then
                // return null through the dictionary lookup without walking the branches again.
                _interfaceDictionary.Add(typeof(T), null);
                return default(T);
            }
            return (T)_interfaceDictionary[typeof(T)];
        }

        /// <summary>
        /// As an iterator, this throws NotConnectedException on the first MoveNext, not at the
        /// call. Proxy interface types that the current _interfaceTypeMap cannot map are skipped,
        /// so a subclass map can hide interfaces.
        /// </summary>
        public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes()
        {
            if (ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            SsiInterfaceTypeVector ssiInterfaceTypeVector = _sensorProxy.listSupportedInterfaces();

            foreach (SsiInterfaceTypeProxy ssiinterfaceTypeProxy in ssiInterfaceTypeVector)
            {
                if (!_interfaceTypeMap.HasKeyForValue(ssiinterfaceTypeProxy))
                {
                    continue;
                }
                yield return _interfaceTypeMap.MapValueToKey(ssiinterfaceTypeProxy);
            }
        }

        /// <summary>
        /// Only the disposing path releases the proxy, because destroySensor is a managed call on
        /// another object. Afterwards _sensorProxy is null, and the null-checking listener wrappers
        /// become no-ops.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _driverProxy.destroySensor(_sensorProxy);
                _sensorProxy = null;
            }
        }

        /// <summary>
        /// A lazy iterator that keeps only the proxy connection types present in ConnectionTypeMap,
        /// in the proxy's order.
        /// </summary>
        public override IEnumerable<ConnectionType> ListSupportedConnectionTypes()
        {
            ConnectionTypeVector connectionTypeVector = _sensorProxy.listSupportedConnectionTypes();

            foreach (ConnectionTypeProxy connectionTypeProxy in connectionTypeVector)
            {
                if (!MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>.Map.HasKeyForValue(connectionTypeProxy))
                    continue;
                yield return MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>.Map.MapValueToKey(connectionTypeProxy);
            }
        }

        /// <summary>
        /// Translates the requested type, has the proxy create the native parameter, and wraps it.
        /// Types missing from ConnectionParameterTypeMap throw before the proxy is touched.
        /// </summary>
        public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType connectionParameterType)
        {
            if (!MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>.Map.HasValueForKey(connectionParameterType))
            {
                throw new ArgumentException("Unsupported Connection Parameter type", "connectionParameterType");
            }

            ConnectionParameterTypeProxy connectionParameterTypeProxy = MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>.Map.MapKeyToValue(connectionParameterType);

            return CreateProxyConnectionParameter(_sensorProxy.createConnectionParameter(connectionParameterTypeProxy));
        }

        #region private

        /// <summary>
        /// The wrapper class is chosen from the type that the created proxy object reports, not
        /// from the type the caller requested. Each mapped type has a case, so the default branch
        /// is reached only for values outside those cases.
        /// </summary>
        private static IConnectionParameter CreateProxyConnectionParameter(IConnectionParameterProxy connectionParameterProxy)
        {
            ConnectionParameterTypeProxy connectionParameterTypeProxy = connectionParameterProxy.getConnectionParameterType();
            switch (MappingTable<ConnectionParameterTypeMap, ConnectionParameterType, ConnectionParameterTypeProxy>.Map.MapValueToKey(connectionParameterTypeProxy))
            {
                case ConnectionParameterType.BluetoothSocketSettings:
                    return new BluetoothConnectionParameter(connectionParameterProxy);
                case ConnectionParameterType.SerialSettings:
                    return new SerialConnectionParameter(connectionParameterProxy);
                case ConnectionParameterType.WifiSettings:
                    return new WifiConnectionParameter(connectionParameterProxy);
                case ConnectionParameterType.TcpIpSettings:
                    return new IpConnectionParameter(connectionParameterProxy);
                case ConnectionParameterType.UsbSettings:
                    return new UsbConnectionParameter(connectionParameterProxy);
                case ConnectionParameterType.RadioCommonSettings:
                    return new RadioConnectionParameter(connectionParameterProxy);
                case ConnectionParameterType.SerialNumber:
                    return new SerialNumberConnectionParameter(connectionParameterProxy);
                case ConnectionParameterType.Pin:
                    return new PinConnectionParameter(connectionParameterProxy);
                case ConnectionParameterType.Puk:
                    return new PukConnectionParameter(connectionParameterProxy);
                case ConnectionParameterType.DiagnosticSettings:
                    return new DiagnosticConnectionParameter(connectionParameterProxy);
                default:
                    throw new ArgumentException("connectionParameterProxy is not supported");
            }
        }

        #endregion

        #region Connection

        /// <summary>
        /// Under _connectionLock, the cache is cleared first so that wrappers from a previous
        /// connection are not returned. If building the settings proxy throws, ConnectionSettings
        /// and _connectionSettingsProxy keep their old values and connect is never called.
        /// </summary>
        public override void Connect(ConnectionSettings connectionSettings)
        {
            lock (_connectionLock)
            {
                _interfaceDictionary.Clear();
                // The settings proxy passed to connect is held in a field of this sensor.
                _connectionSettingsProxy = CreateConnectionSettingsProxy(connectionSettings);
                ConnectionSettings = connectionSettings;
                _sensorProxy.connect(_connectionSettingsProxy);
            }
        }

        /// <summary>
        /// Every parameter must expose its native object through
        /// IProxyObjectHolder&lt;IConnectionParameterProxy&gt;; any other implementation throws.
        /// For example, TcpIp with one IpConnectionParameter gives a vector of Count 1 and the
        /// two-argument constructor, while an empty parameter list uses the type-only constructor.
        /// </summary>
        private static ConnectionSettingsProxy CreateConnectionSettingsProxy(ConnectionSettings connectionSettings)
        {
            IEnumerable<IConnectionParameter> connectionParameterList = connectionSettings.ConnectionParameters;

            // Unlike ListSupportedConnectionParameterTypes, this does not check HasValueForKey
            // before mapping the connection type.
            ConnectionTypeProxy connectionTypeProxy = MappingTable<ConnectionTypeMap, ConnectionType, ConnectionTypeProxy>.Map.MapKeyToValue(connectionSettings.ConnectionType);

            IConnectionParameterVector parameterProxyVector = new IConnectionParameterVector();
            foreach (object obj in connectionParameterList)
            {
                var cpp = obj as IProxyObjectHolder<IConnectionParameterProxy>;

                if (cpp != null)
                {
                    parameterProxyVector.Add(cpp.ProxyObject);
                }
                else
                {
                    throw new ArgumentException("Unknown Connection Parameter Subclass");
                }
            }

            if (parameterProxyVector.Count > 0)
            {
                return new ConnectionSettingsProxy(connectionTypeProxy, parameterProxyVector);
            }
            return new ConnectionSettingsProxy(connectionTypeProxy);
        }

        /// <summary>
        /// Clears the interface cache like the other connection calls, but without taking
        /// _connectionLock.
        /// </summary>
        public override void CancelConnect()
        {
            _interfaceDictionary.Clear();
            _sensorProxy.cancelConnect();
        }

        /// <summary>
        /// Clearing the cache under the same lock as Connect keeps a concurrent Connect and
        /// Disconnect from interleaving their cache and proxy steps.
        /// </summary>
        public override void Disconnect()
        {
            lock (_connectionLock)
            {
                _interfaceDictionary.Clear();
                _sensorProxy.disconnect();
            }
        }

        /// <summary>
        /// The requested mode is translated through DisconnectModeMap before the proxy disconnects.
        /// </summary>
        public override void Disconnect(DisconnectMode disconnectMode)
        {
            lock (_connectionLock)
            {
                _interfaceDictionary.Clear();
                _sensorProxy.disconnect(MappingTable<DisconnectModeMap, DisconnectMode, DisconnectModeProxy>.Map.MapKeyToValue(disconnectMode));
            }
        }

        public string BrimetoId { get; set; }
        private ConnectionSettingsProxy _connectionSettingsProxy;
        /// <summary>
        /// Serializes Connect and both Disconnect overloads against each other.
        /// </summary>
        private readonly object _connectionLock = new object();

        #endregion

        #region Listener handling

        /// <summary>
        /// Used only by the second constructor. The null check skips registration once Dispose has
        /// released the proxy.
        /// </summary>
        private void addConnectionStateChangedListenerProxy(ConnectionStateListener listener)
        {
            if (_sensorProxy != null)
            {
                _sensorProxy.addConnectionStateChangedListener(listener);
            }
        }

        private void removeConnectionStateChangedListenerProxy(ConnectionStateListener listener)
        {
            if (_sensorProxy != null)
            {
                _sensorProxy.removeConnectionStateChangedListener(listener);
            }
        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Sealed, so subclasses cannot bypass the listener container. After each Add, the
        /// container's listener is given this sensor again, so queued event args always name this
        /// instance as the source.
        /// </summary>
        public sealed override event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged
        {
            add
            {
                _connectionStateChangedListenerContainer.Add(value);
                _connectionStateChangedListenerContainer.GetListener().SetSensor(this);
            }
            remove
            {
                // Removal does not touch the sensor reference that was set on the listener.
                _connectionStateChangedListenerContainer.Remove(value);
            }
        }

        #endregion

        #endregion
    }
}
