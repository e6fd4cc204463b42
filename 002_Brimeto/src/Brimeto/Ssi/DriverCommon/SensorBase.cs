using System;
using System.Linq;
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Abstract base class for sensor modules.
    /// This class shall also be able to serve as base for
    /// platform specific extensions as and when required.
    /// </summary>
    public abstract class SensorBase : ISensor
    {
        /// <summary>
        /// Gets the sensor's current connection state.
        /// </summary>
        public virtual ConnectionState ConnectionState
        {
            // Reads the field directly; a derived class overriding this property must still set it
            // through the protected setter or no events are raised.
            get { return _connectionState; }
            protected set
            {
                // Assigning the current state again is a no-op: no hook runs and no
                // ConnectionStateChanged is raised, so listeners only ever see real transitions.
                if (value != _connectionState)
                {
                    //Invoke DisconnectRequested when state switches from "Connected" to "Disconnecting"
                    if ((value == ConnectionState.Disconnecting) && (_connectionState == ConnectionState.Connected))
                    {
                        // DisconnectRequested is raised before the field changes, so its handlers
                        // still read Connected; moving this below the assignment would let them
                        // see Disconnecting instead.
                        DisconnectRequested?.Invoke(this, EventArgs.Empty);
                    }

                    //Involke connected when state switches from "TryingToConnect" to "Connected"
                    ConnectionState oldValue = _connectionState;
                    // The field is updated before OnConnected, OnDisconnecting and
                    // ConnectionStateChanged run, so overrides and handlers all read the new
                    // state.
                    _connectionState = value;
                    // OnConnected fires only on the TryingToConnect to Connected step; going from
                    // Disconnected straight to Connected changes the state and raises
                    // ConnectionStateChanged but skips this hook.
                    if ((value == ConnectionState.Connected) && (oldValue == ConnectionState.TryingToConnect))
                        OnConnected();

                    //Invoke Disconnecting when state switches from "Connected" to "Disconnecting"
                    if ((value == ConnectionState.Disconnecting) && (oldValue == ConnectionState.Connected))
                        OnDisconnecting();

                    //Involke ConnectionStateChanged event
                    ConnectionStateChanged?.Invoke(this, new ConnectionStateChangedEventArgs(this, this._connectionState));
                }
            }
        }
        /// <summary>
        /// Every sensor starts out Disconnected, so the first transition compares against that
        /// value.
        /// </summary>
        private ConnectionState _connectionState = ConnectionState.Disconnected;

        /// <summary>
        /// Gets the logger for this sensor.
        /// </summary>
        protected abstract Logger Logger { get; }

        /// <summary>
        /// Gets the driver creating the sensor.
        /// </summary>
        public DriverBase Driver
        {
            // The driver is not set by this class; it stays null until whoever creates the sensor
            // assigns it.
            get { return _driver; }
            set { _driver = value; }
        }
        private DriverBase _driver;

        /// <summary>
        /// Creates a new connection parameter with a specific default value.  The
        /// parameter is only valid if it's type has been found in the
        /// <see cref="ListSupportedConnectionParameterTypes"/> for a connection type.
        /// </summary>
        /// <param name="connectionParameterType">The connection parameter type to create.</param>
        /// <returns>The connection parameter.  Never null.</returns>
        public abstract IConnectionParameter
            CreateConnectionParameter(ConnectionParameterType connectionParameterType);

        /// <summary>
        /// Attempts to connect to the sensor using the appropriate connection
        /// parameters.  If a connection has been established, this method shall
        /// throw an exception.
        /// </summary>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <exception cref="Exception">May throw several exceptions.</exception>
        /// <remarks>
        /// <para>
        /// The call to <see cref="Connect"/> might be a long running call.  See
        /// the supported connection parameters for possible timeout values.
        /// </para>
        /// <para>
        /// The connection settings contains at least one connection parameter.
        /// If the connection parameter's type is not supported, an
        /// <see cref="ErrorTypeException"/> is thrown.
        /// </para>
        /// </remarks>
        public abstract void Connect(ConnectionSettings connectionSettings);

        /// <summary>
        /// Cancels the current connection attempt.
        /// </summary>
        /// <remarks>
        /// See <see cref="Connect"/>.
        /// </remarks>
        public abstract void CancelConnect();

        /// <summary>
        /// Disconnects from sensor.  If the sensor is streaming, stop streaming
        /// before this method returns.
        /// </summary>
        public abstract void Disconnect();

        /// <summary>
        /// Disconnects from the sensor.  The method accepts an argument to specify
        /// how the sensor is to be disconnected.  Which disconnection modes are
        /// supported are specified by calling
        /// <see cref="ListSupportedDisconnectModes"/>.
        /// </summary>
        /// <param name="disconnectMode">The mode to use when disconnecting.</param>
        public abstract void Disconnect(DisconnectMode disconnectMode);

        /// <summary>
        /// Gets an enumerable of supported disconnect modes.  If this sensor
        /// doesn't support different modes this method shall return an enumerable
        /// with a single disconnect mode, "Default".
        /// </summary>
        public abstract System.Collections.Generic.IEnumerable<DisconnectMode>
            ListSupportedDisconnectModes();

        /// <summary>
        /// Lists all the supported connection types (USB, BT, TCP).
        /// </summary>
        /// <returns>All supported connection types.</returns>
        public abstract System.Collections.Generic.IEnumerable<ConnectionType>
            ListSupportedConnectionTypes();

        /// <summary>
        /// Lists all supported connection parameter types for a specific
        /// connection type.
        /// </summary>
        /// <param name="connectionType">The connection type to get supported
        /// parameters for.</param>
        /// <returns>All supported connection parameter types for a specific
        /// connection type.</returns>
        public abstract System.Collections.Generic.IEnumerable<ConnectionParameterType>
            ListSupportedConnectionParameterTypes(ConnectionType connectionType);

        /// <summary>
        /// Gets a specific interface type depending on the template argument.
        /// </summary>
        /// <typeparam name="T">The interface requested with the class restraint.</typeparam>
        /// <returns>An implementation of the requested interface.</returns>
        public abstract T GetInterface<T>() where T : class, ISsiInterface;

        /// <summary>
        /// Gets an enumerable containing all the interface types supported
        /// by the sensor.
        /// </summary>
        /// <returns>An enumerable of all the interface types supported by this sensor.</returns>
        public abstract System.Collections.Generic.IEnumerable<InterfaceType> 
            ListSupportedInterfaceTypes();

        /// <summary>
        /// Occurs when the connection state changes.
        /// </summary>
        public virtual event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Occurs when the sensor has been requested to disconnect.
        /// This might be from user action, timed or triggered.
        /// </summary>
        public event EventHandler DisconnectRequested;


        /// <summary>
        /// Occurs when the sensor's driver has noted an error.
        /// </summary>
        public virtual event EventHandler<SensorErrorEventArgs> ErrorOccurred;

        /// <summary>
        /// Gets the connection settings.
        /// </summary>
        public ConnectionSettings ConnectionSettings { get; protected set; }

        /// <summary>
        /// Called when we are successfully connected to the sensor.
        /// </summary>
        protected virtual void OnConnected()
        {
        }

        /// <summary>
        /// Called just before we initate disconnecting from the sensor.
        /// </summary>
        protected virtual void OnDisconnecting()
        {
        }

        /// <summary>
        /// Starts an asynchronous invoke for <see cref="Connect"/>.
        /// </summary>
        /// <param name="connectionSettings">The connection settings to use.</param>
        /// <param name="callback">The callback to invoke when <see cref="Connect"/>
        /// has finished.</param>
        /// <param name="state">An object containing custom state information.</param>
        /// <returns>An asynchronous result.</returns>
        /// <remarks>See <see cref="Connect"/></remarks>
        public virtual IAsyncResult BeginConnect(ConnectionSettings connectionSettings,
                                         AsyncCallback callback, object state)
        {
            // Runs Connect through AsyncHelper; any exception from Connect surfaces when
            // EndConnect is called with the returned result.
            return AsyncHelper.BeginMethod(Connect, connectionSettings, callback, state);
        }

        /// <summary>
        /// See <see cref="BeginConnect(ConnectionSettings,AsyncCallback,object)"/>
        /// </summary>
        /// <param name="connectionSettings">See <see cref="Connect"/></param>
        /// <param name="callback">See <see cref="Connect"/></param>
        /// <returns>See <see cref="Connect"/></returns>
        public virtual IAsyncResult BeginConnect(ConnectionSettings connectionSettings, AsyncCallback callback)
        {
            // Passes a null state object, so callbacks that read AsyncState get null.
            return BeginConnect(connectionSettings, callback, null);
        }

        /// <summary>
        /// Ends an asynchronous call for <see cref="BeginConnect(ConnectionSettings,AsyncCallback,object)"/>.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        public virtual void EndConnect(IAsyncResult asyncResult)
        {
            // Must be given the result returned by BeginConnect, since it goes to the same helper
            // that started the call.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// The asynchronous variant of <see cref="CancelConnect"/>.
        /// </summary>
        /// <returns>An IAsyncContext</returns>
        public virtual IAsyncResult BeginCancelConnect(AsyncCallback callback, object state)
        {
            // Runs CancelConnect through AsyncHelper; pair it with EndCancelConnect to observe its
            // outcome.
            return AsyncHelper.BeginMethod(CancelConnect, callback, state);
        }

        /// <summary>
        /// See <see cref="BeginCancelConnect(AsyncCallback, object)"/>.
        /// </summary>
        public virtual IAsyncResult BeginCancelConnect(AsyncCallback callback)
        {
            // Passes a null state object to the full overload.
            return BeginCancelConnect(callback, null);
        }

        /// <summary>
        /// Ends an asynchronous call for <see cref="BeginCancelConnect(AsyncCallback, object)"/>.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        public virtual void EndCancelConnect(IAsyncResult asyncResult)
        {
            // Completes a call started by BeginCancelConnect.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Starts an asynchronous call for <see cref="Disconnect(DisconnectMode)"/>.
        /// </summary>
        public virtual IAsyncResult BeginDisconnect(DisconnectMode disconnectMode, AsyncCallback callback, object state)
        {
            // Runs the mode-specific Disconnect overload; overload resolution picks
            // Disconnect(DisconnectMode) because a mode argument is passed.
            return AsyncHelper.BeginMethod(Disconnect, disconnectMode, callback, state);
        }

        /// <summary>
        /// Starts an asynchronous call for <see cref="Disconnect()"/>.
        /// </summary>
        public virtual IAsyncResult BeginDisconnect(AsyncCallback callback, object state)
        {
            // Runs the parameterless Disconnect, whose mode is left to the derived sensor.
            return AsyncHelper.BeginMethod(Disconnect, callback, state);
        }

        /// <summary>
        /// See <see cref="BeginDisconnect(AsyncCallback,object)"/>
        /// </summary>
        public virtual IAsyncResult BeginDisconnect(AsyncCallback callback)
        {
            // Passes a null state object to the full overload.
            return BeginDisconnect(callback, null);
        }

        /// <summary>
        /// See <see cref="BeginDisconnect(DisconnectMode, AsyncCallback,object)"/>
        /// </summary>
        public virtual IAsyncResult BeginDisconnect(DisconnectMode disconnectMode, AsyncCallback callback)
        {
            // Passes a null state object to the full overload.
            return BeginDisconnect(disconnectMode, callback, null);
        }

        /// <summary>
        /// Ends an asynchronous call for <see cref="BeginDisconnect(AsyncCallback,object)"/>
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        public virtual void EndDisconnect(IAsyncResult asyncResult)
        {
            // Serves both BeginDisconnect variants, since both start through AsyncHelper.
            AsyncHelper.EndMethod(asyncResult);
        }

        #region Extension methods for ISensor

        /// <summary>
        /// Determines whether or not <paramref name="disconnectMode"/> is supported.
        /// </summary>
        /// <param name="disconnectMode">The disconnect mode to check for support.</param>
        /// <returns>True or false if this disconnect mode is supported.</returns>
        public virtual bool IsSupported(DisconnectMode disconnectMode)
        {
            // Enumerates the list on every call, so the answer follows the derived class's current
            // list rather than a cached copy.
            return ListSupportedDisconnectModes().Contains(disconnectMode);
        }

		/// <summary>
		/// Determines whether or not <paramref name="connectionType"/> is supported.
		/// </summary>
		/// <param name="connectionType">The connection type to check for support.</param>
		/// <returns>True or false if this connection type is supported.</returns>
		public virtual bool IsSupported(ConnectionType connectionType)
		{
			// Enumerates the supported connection types anew on every call.
			return ListSupportedConnectionTypes().Contains(connectionType);
		}

        /// <summary>
        /// Determines whether or not the given parameter type is supported
        /// in connections of the given type.
        /// </summary>
        /// <param name="connectionType">The connection type to check for support.</param>
        /// <param name="connectionParametertype">The
        /// connection parameter type to check for support.</param>
        /// <returns>True or false if this connection type is supported with this
        /// connection parameter.</returns>
        public virtual bool IsSupported(ConnectionType connectionType, ConnectionParameterType connectionParametertype)
		{
            // Support is judged per connection type; a parameter type valid for one connection
            // type can still be rejected for another.
            return ListSupportedConnectionParameterTypes(connectionType)
                .Contains(connectionParametertype);
		}

		/// <summary>
		/// Gets the interface asynchronously.
		/// </summary>
		/// <typeparam name="TSsiInterface">The type of the interface.</typeparam>
		/// <param name="interfaceType">Type of the interface.</param>
		/// <returns>An instance of the requested interface or null.</returns>
        public virtual TSsiInterface GetInterface<TSsiInterface>(
            InterfaceType<TSsiInterface> interfaceType)
            where TSsiInterface : class, ISsiInterface
		{
			// The interfaceType argument is only used to infer TSsiInterface; its value is never
			// read, so passing null works the same.
			return GetInterface<TSsiInterface>();
		}

        /// <summary>Determines whether the interface type
        /// is supported by this sensor.</summary>
        /// <param name="interfaceType">Type of the interface.</param>
		/// <returns>Returns a boolean.</returns>
		public virtual bool IsSupported(InterfaceType interfaceType)
		{
			// Rejected up front so null never reaches the Contains comparison.
			if (interfaceType == null)
				throw new ArgumentNullException("interfaceType");
			// Relies on the equality InterfaceType defines for Contains to match entries.
			return ListSupportedInterfaceTypes().Contains(interfaceType);
		}

        /// <summary>
        /// Determines whether the interface type
        /// is supported by this sensor.
        /// </summary>
        /// <returns>Returns a boolean.</returns>
        public virtual bool IsSupported<TSsiInterface>()
            where TSsiInterface : class, ISsiInterface
		{
            // Matches by generic type rather than by instance equality, so any entry whose type is
            // InterfaceType<TSsiInterface> counts.
            return ListSupportedInterfaceTypes().OfType<InterfaceType<TSsiInterface>>().Any();
		}
        #endregion

        #region Support for interface type licensing
        /// <summary>
        /// Gets a list of licensed interface types.
        /// </summary>
        /// <returns>An enumerable of licensed interface types.</returns>
        public virtual System.Collections.Generic.IEnumerable<InterfaceType>
            ListLicensedInterfaceTypes()
		{
			// Unless overridden, every supported interface counts as licensed.
			return ListSupportedInterfaceTypes();  //Default implementation return supported
		}

		/// <summary>
		/// Determines whether an interface type is licensed.
		/// </summary>
		/// <param name="interfaceType">Type of the interface.</param>
		/// <returns>Returns a boolean.</returns>
		public virtual bool IsLicensed(InterfaceType interfaceType)
		{
			// Rejected up front, as in IsSupported(InterfaceType).
			if (interfaceType == null)
				throw new ArgumentNullException("interfaceType");

			// With the default list this gives the same result as IsSupported(interfaceType).
			return ListLicensedInterfaceTypes().Contains(interfaceType);
		}
		
		/// <summary>
		/// Determines whether an interface type is licensed.
		/// </summary>
		/// <returns>Returns a boolean.</returns>
		public virtual bool IsLicensed<TSsiInterface>()
            where TSsiInterface : class, ISsiInterface
		{
            // Matches by generic type, as in IsSupported<TSsiInterface>().
            return ListLicensedInterfaceTypes().OfType<InterfaceType<TSsiInterface>>().Any();
        }
	    #endregion

	    #region Implementation of IDisposable interface
	    /// <summary>
	    /// Implements <see cref="IDisposable.Dispose"/>.  This method calls 
	    /// <see cref="Dispose(bool)"/> with the parameter <code>true</code>.
	    /// </summary>
	    public void Dispose()
	    {
	        // Releases managed resources as well, because the call comes from user code rather
	        // than a finalizer.
	        Dispose(true);
	        // Finalization is skipped because cleanup has already run.
	        GC.SuppressFinalize(this);
	    }

	    /// <summary>
	    /// Disposes of the SensorBase class.
	    /// </summary>
	    /// <param name="disposing">If <code>true</code>, this method releases all
	    /// notification objects and resources.  Otherwise, all allocated resources
	    /// are left alone.</param>
	    protected abstract void Dispose(bool disposing);
	
	    #endregion


        /// <summary>
        /// Called when an error has occured in the driver. This is usually called
        /// asynchronously from the driver itself.
        /// </summary>
        /// <param name="e">The error message to populate the
        /// <see cref="ErrorOccurred"/> event args with.</param>
        protected void OnErrorOccurred(SensorErrorEventArgs e)
        {
            // Handlers run on the caller's thread, which may be a driver thread rather than the UI
            // thread.
            ErrorOccurred?.Invoke(this, e);
        }

        /// <summary>
        /// Logs an "info" message to this sensor's logger.
        /// </summary>
        /// <param name="tag">The tag of the message to log.</param>
        /// <param name="format">The format of the message to log.</param>
        /// <param name="args">The arguments for the format string used.</param>
        public void InfoLog(string tag, string format, params object[] args)
        {
            // Logging is silently skipped when the derived class supplies no logger; the same
            // holds for every helper below.
            if (Logger != null)
                Logger.Info(tag, format, args);
        }

        /// <summary>
        /// Logs a "debug" message to this sensor's logger.
        /// </summary>
        /// <param name="tag">The tag of the message to log.</param>
        /// <param name="format">The format of the message to log.</param>
        /// <param name="args">The arguments for the format string used.</param>
        public void DebugLog(string tag, string format, params object[] args)
        {
            if (Logger != null)
                Logger.Debug(tag, format, args);
        }

        /// <summary>
        /// Logs an "error" message to this sensor's logger and throws an exception.
        /// </summary>
        /// <param name="tag">The tag of the message to log.</param>
        /// <param name="ex">The exception to log and throw.</param>
        /// <param name="format">The format of the message to log.</param>
        /// <param name="args">The arguments for the format string used.</param>
        public void LogAndThrowException(string tag, Exception ex,
                                         string format, params object[] args)
        {
            // The error is logged even when no logger is set, in which case only the throw takes
            // effect.
            ErrorLog(tag, ex, format, args);
            // Rethrowing the given instance resets its stack trace to this method if it had been
            // thrown before.
            throw ex;
        }

        /// <summary>
        /// Logs an "error" message to this sensor's logger.
        /// </summary>
        /// <param name="tag">The tag of the message to log.</param>
        /// <param name="format">The format of the message to log.</param>
        /// <param name="args">The arguments for the format string used.</param>
        public void ErrorLog(string tag, string format, params object[] args)
        {
            // Skipped when Logger is null.
            if (Logger != null)
                Logger.Error(tag, format, args);
        }

        /// <summary>
        /// Logs an "error" message to this sensor's logger.
        /// </summary>
        /// <param name="tag">The tag of the message to log.</param>
        /// <param name="format">The format of the message to log.</param>
        /// <param name="ex">The exception that is to be logged.</param>
        /// <param name="args">The arguments for the format string used.</param>
        public void ErrorLog(string tag, Exception ex,
                             string format, params object[] args)
        {
            // Skipped when Logger is null.
            if (Logger != null)
                Logger.Error(tag, ex, format, args);
        }

        /// <summary>
        /// Logs a "warning" message to this sensor's logger.
        /// </summary>
        /// <param name="tag">The tag of the message to log.</param>
        /// <param name="format">The format of the message to log.</param>
        /// <param name="args">The arguments for the format string used.</param>
        public void WarnLog(string tag, string format, params object[] args)
        {
            // Skipped when Logger is null.
            if (Logger != null)
                Logger.Warn(tag, format, args);
        }
    }
}
