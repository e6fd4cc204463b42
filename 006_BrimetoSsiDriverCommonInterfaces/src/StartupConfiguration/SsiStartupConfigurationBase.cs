using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.StartupConfiguration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.StartupConfiguration
{
    /// <summary>
    /// Base implementation of the ISsiStartupConfiguration interface.
    /// </summary>
    public abstract class SsiStartupConfigurationBase : ISsiStartupConfiguration
    {
        /// <summary>
        /// Lists every startup mode that is supported by the device.
        /// </summary>
        /// <returns>Collection of all the supported StartupModes.</returns>
        public abstract IEnumerable<StartupMode> ListSupportedStartupModes();

        /// <summary>
        /// Gets the current startup mode.
        /// </summary>
        /// <returns>The current start up mode.</returns>
        public abstract StartupMode GetStartupMode();
        /// <summary>
        /// Sets the current startup mode.
        /// </summary>
        /// <param name="startupMode">StartupMode to set.</param>
        public abstract void SetStartupMode(StartupMode startupMode);

        /// <summary>
        /// Determines wether or not the given startupmode is supported.
        /// </summary>
        /// <param name="mode">Startupmode to check</param>
        /// <returns>True when startupmode is supported, false otherwise.</returns>
        public virtual bool IsSupported(StartupMode mode)
        {
            // The supported modes are listed again on every call, so each check costs whatever
            // ListSupportedStartupModes costs.
            return ListSupportedStartupModes().Contains(mode);
        }

        /// <summary>
        /// Asynchronous version of GetStartupMode.
        /// </summary>
        /// <param name="asyncCallback">Asynchronous callback.</param>
        /// <param name="state">State.</param>
        /// <returns>The result of the asynchronous request.</returns>
        public virtual IAsyncResult BeginGetStartupMode(AsyncCallback asyncCallback, object state)
        {
            // GetStartupMode runs through AsyncHelper. The result and any exception are collected
            // by EndGetStartupMode.
            return AsyncHelper.BeginMethod(GetStartupMode, asyncCallback, state);
        }

        /// <summary>
        /// Asynchronous version of GetStartupMode.
        /// </summary>
        /// <param name="asyncCallback">Asynchronous callback.</param>
        /// <returns>The result of the asynchronous request.</returns>
        public virtual IAsyncResult BeginGetStartupMode(AsyncCallback asyncCallback)
        {
            // This overload passes a null state object, so callers that need no state can skip
            // that argument.
            return BeginGetStartupMode(asyncCallback, null);
        }

        /// <summary>
        /// Ends an asynchronous GetStartupMode request started by either
        /// BeginGetStartupMode(AsyncCallback, object) or 
        /// BeginGetStartupMode(AsyncCallback) method.
        /// </summary>
        /// <param name="asyncResult">The object returned by the associated 
        /// call to either BeginGetStartupMode(AsyncCallback, object) or 
        /// BeginGetStartupMode(AsyncCallback) method.</param>
        /// <returns>The current startup mode.</returns>
        public virtual StartupMode EndGetStartupMode(IAsyncResult asyncResult)
        {
            // The asyncResult must come from one of the BeginGetStartupMode overloads, because the
            // result type StartupMode is fixed here.
            return AsyncHelper.EndMethod<StartupMode>(asyncResult);
        }

        /// <summary>
        /// Asynchronous version of SetStartupMode.
        /// </summary>
        /// <param name="startupMode">StartupMode to set</param>
        /// <param name="asyncCallback">Asynchronous callback.</param>
        /// <param name="state">State.</param>
        /// <returns>The result of the asynchronous request.</returns>
        public virtual IAsyncResult BeginSetStartupMode(StartupMode startupMode, AsyncCallback asyncCallback, object state)
        {
            // The mode is passed through AsyncHelper as the argument to SetStartupMode. It is
            // checked only if the derived SetStartupMode checks it.
            return AsyncHelper.BeginMethod(SetStartupMode, startupMode, asyncCallback, state);
        }

        /// <summary>
        /// Asynchronous version of SetStartupMode.
        /// </summary>
        /// <param name="startupMode">StartupMode to set</param>
        /// <param name="asyncCallback">Asynchronous callback.</param>
        /// <returns>The result of the asynchronous request.</returns>
        public virtual IAsyncResult BeginSetStartupMode(StartupMode startupMode, AsyncCallback asyncCallback)
        {
            return BeginSetStartupMode(startupMode, asyncCallback, null);
        }

        /// <summary>
        /// Ends an asynchronous SetStartupMode request started by either
        /// BeginSetStartupMode(StartupMode, AsyncCallback, object) or 
        /// BeginSetStartupMode(StartupMode, AsyncCallback) method.
        /// </summary>
        /// <param name="asyncResult">The object returned by the associated 
        /// call to either BeginSetStartupMode(StartupMode, AsyncCallback, object) or 
        /// BeginSetStartupMode(StartupMode, AsyncCallback) method.</param>
        public virtual void EndSetStartupMode(IAsyncResult asyncResult)
        {
            // There is no return value, but calling this is how the caller finishes the operation
            // that BeginSetStartupMode started.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Gets the interface type.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // The type is fixed for every derived class, so callers can tell which interface this
            // object implements.
            get { return InterfaceType.StartupConfiguration; }
        }
    }
}
