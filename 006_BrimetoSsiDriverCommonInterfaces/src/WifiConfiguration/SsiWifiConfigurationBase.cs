namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces.WifiConfiguration;

    /// <summary>
    /// The base class for a device that implements the <see cref="ISsiWifiConfiguration"/> interface.
    /// </summary>
    /// <remarks>
    /// The base implements the generic wifi parameter creation and the begin / end methods of the wifi settings.
    /// The device has to implement the list method to return the supported parameter types, the
    /// create method for a wifi parameter, and the set and get wifi settings methods.
    /// </remarks>
    public abstract class SsiWifiConfigurationBase :
        ISsiWifiConfiguration
    {
        /// <summary>
        /// Gets the specific interface type implemented by the interface.
        /// </summary>
        public Brimeto.Ssi.InterfaceType InterfaceType
        {
            get
            {
                return Brimeto.Ssi.InterfaceType.WifiConfiguration;
            }
        }

        /// <summary> Listing support wifi parameter types.</summary>
        /// <returns>An enumerable collection containing all supported wifi parameters.</returns>
        public abstract IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes();

        /// <summary>Determines if the service device supports a specific wifi parameter.</summary>
        /// <param name="wifiParameterType">The wifi parameter to check.</param>
        /// <returns>
        /// true if the device supports the parameter, false if not supported.
        /// </returns>
        public virtual bool IsSupported(WifiParameterType wifiParameterType)
        {
            // Calls the abstract list on every check; a derived list that is built anew each time
            // is enumerated once per call.
            return this.ListSupportedWifiParameterTypes().Contains(wifiParameterType);
        }

        /// <summary> Create a wifi parameter that is supported.</summary>
        /// <returns>The wifi parameter for the provided type</returns>
        public abstract IWifiParameter CreateWifiParameter(WifiParameterType parameterType);

        /// <summary> Create a wifi parameter that is supported.</summary>
        /// <typeparam name="TWifiParameter">The type of the wifi parameter to create.</typeparam>
        /// <param name="parameterType">The type of the wifi parameter to create.</param>
        /// <returns>The wifi parameter for the provided type</returns>
        public virtual TWifiParameter CreateWifiParameter<TWifiParameter>(WifiParameterType<TWifiParameter> parameterType) where TWifiParameter : IWifiParameter
        {
            // Routes through the non-generic factory; if the derived class returns an object of
            // another type, the cast throws InvalidCastException.
            return (TWifiParameter)this.CreateWifiParameter((WifiParameterType)parameterType);
        }

        /// <summary>Sets the wifi settings.</summary>
        /// <param name="settings">The wifi settings to set.</param>
        public abstract void SetWifiSettings(WifiSettings settings);

        /// <summary>Gets the wifi settings.</summary>
        /// <returns>The wifi settings.</returns>
        public abstract WifiSettings GetWifiSettings();

        #region Asynchronous
        /// <summary>Begins an asynchronous operation to set the wifi settings.</summary>
        /// <param name="settings">The wifi settings to set.</param>
        /// <param name="callback">The optional asynchronous callback.</param>
        /// <param name="state">An optional asynchronous state.</param>
        /// <returns>The <see cref="IAsyncResult"/> that represent the asynchronous call.</returns>
        public virtual IAsyncResult BeginSetWifiSettings(WifiSettings settings, AsyncCallback callback, object state)
        {
            // The synchronous SetWifiSettings override runs through AsyncHelper, so derived
            // classes only implement the blocking call.
            return AsyncHelper.BeginMethod<WifiSettings>(this.SetWifiSettings, settings, callback, state);
        }

        /// <summary>Begins an asynchronous operation to set the wifi settings.</summary>
        /// <param name="settings">The wifi settings to set.</param>
        /// <param name="callback">The optional asynchronous callback.</param>
        /// <returns>The <see cref="IAsyncResult"/> that represent the asynchronous call.</returns>
        public virtual IAsyncResult BeginSetWifiSettings(WifiSettings settings, AsyncCallback callback)
        {
            // Passes a null state, so the callback's AsyncState is null for this overload.
            return this.BeginSetWifiSettings(settings, callback, null);
        }

        /// <summary>Ends an asynchronous operation to set the wifi settings.</summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        public virtual void EndSetWifiSettings(IAsyncResult asyncResult)
        {
            // Must receive the IAsyncResult from BeginSetWifiSettings on this instance;
            // AsyncHelper finishes the call, and exceptions raised by SetWifiSettings are expected
            // to surface here.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>Begins an asynchronous operation to get the wifi settings.</summary>
        /// <param name="asyncCallback">The optional asynchronous callback.</param>
        /// <param name="state">An optional asynchronous state.</param>
        /// <returns>The <see cref="IAsyncResult"/> that represent the asynchronous call.</returns>
        public virtual IAsyncResult BeginGetWifiSettings(AsyncCallback asyncCallback, object state)
        {
            // Overrides of GetWifiSettings are picked up here because the delegate is bound to
            // this virtual method.
            return AsyncHelper.BeginMethod<WifiSettings>(this.GetWifiSettings, asyncCallback, state);
        }

        /// <summary> Begins an asynchronous operation to get the wifi settings.</summary>
        /// <param name="asyncCallback">The optional asynchronous callback.</param>
        /// <returns>The <see cref="IAsyncResult"/> that represent the asynchronous call.</returns>
        public virtual IAsyncResult BeginGetWifiSettings(AsyncCallback asyncCallback)
        {
            return this.BeginGetWifiSettings(asyncCallback, null);
        }

        /// <summary>Ends an asynchronous operation to get the wifi settings.</summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        /// <returns>The wifi settings.</returns>
        public virtual WifiSettings EndGetWifiSettings(IAsyncResult asyncResult)
        {
            // The type argument must match the one used in BeginGetWifiSettings for the stored
            // result to be returned.
            return AsyncHelper.EndMethod<WifiSettings>(asyncResult);
        }
        #endregion
    }
}
