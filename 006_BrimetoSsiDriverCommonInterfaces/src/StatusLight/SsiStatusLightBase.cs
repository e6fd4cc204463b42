using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.StatusLight;

namespace Brimeto.Ssi.DriverCommon.Interfaces.StatusLight
{
    /// <summary>
    /// A base class for <see cref="ISsiStatusLight"/>
    /// </summary>
    public abstract class SsiStatusLightBase : ISsiStatusLight
    {
        /// <summary>
        /// Gets the supported status light types
        /// </summary>
        /// <returns>List of supported <see cref="StatusLightType"/></returns>
        public abstract IEnumerable<StatusLightType> ListSupportedStatusLightTypes();

        /// <summary>
        /// Determines if the specified status light type is supported
        /// </summary>
        /// <param name="type">The status light type to check</param>
        /// <returns>true, if the specified status light type is supported</returns>
        public virtual bool IsSupported(StatusLightType type)
        {
            // Each call enumerates the derived class's list again. Duplicate entries in that list
            // do not change the answer.
            return ListSupportedStatusLightTypes().Contains(type);
        }

        /// <summary>
        /// Creates a new status light configuration of the given type
        /// </summary>
        /// <param name="type">The status light type</param>
        /// <returns>A new status light configuration</returns>
        public abstract IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type);

        /// <summary>
        /// Gets the current status light configuration
        /// </summary>
        /// <returns>The status light configuration of the status light</returns>
        public abstract IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration();

        /// <summary>
        /// Initiates an asynchronous <see cref="GetStatusLightConfiguration"/> operation.
        /// </summary>
        /// <param name="asyncCallback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">An user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>
        /// A reference to the asynchronous request.
        /// </returns>
        public virtual IAsyncResult BeginGetStatusLightConfiguration(AsyncCallback asyncCallback, object state)
        {
            // Runs GetStatusLightConfiguration through AsyncHelper. The enumerable it returns is
            // handed back unchanged by EndGetStatusLightConfiguration.
            return AsyncHelper.BeginMethod(this.GetStatusLightConfiguration, asyncCallback, state);
        }

        /// <summary>
        /// Initiates an asynchronous <see cref="GetStatusLightConfiguration"/> operation.
        /// </summary>
        /// <param name="asyncCallback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>
        /// A reference to the asynchronous request.
        /// </returns>
        public virtual IAsyncResult BeginGetStatusLightConfiguration(AsyncCallback asyncCallback)
        {
            return BeginGetStatusLightConfiguration(asyncCallback, null);
        }

        /// <summary>
        /// Handles the ending of an asynchronous call to the driver object.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous request.</param>
        public virtual IEnumerable<IStatusLightConfiguration> EndGetStatusLightConfiguration(IAsyncResult asyncResult)
        {
            // The type argument must match the return type of GetStatusLightConfiguration, because
            // the stored result is read back as that type.
            return AsyncHelper.EndMethod<IEnumerable<IStatusLightConfiguration>>(asyncResult);
        }

        /// <summary>
        /// Sets the status light configuration
        /// </summary>
        /// <param name="statusLightConfiguration">The status light configuration</param>
        public abstract void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration);

        /// <summary>
        /// Initiates an asynchronous <see cref="SetStatusLightConfiguration"/> operation.
        /// </summary>
        /// <param name="statusLightConfiguration">The status light configuration to set</param>
        /// <param name="asyncCallback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <param name="state">An user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>
        /// A reference to the asynchronous request.
        /// </returns>
        public virtual IAsyncResult BeginSetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration, AsyncCallback asyncCallback, object state)
        {
            // The configuration is captured as the argument for the deferred call. A lazy sequence
            // is not enumerated until SetStatusLightConfiguration enumerates it.
            return AsyncHelper.BeginMethod(this.SetStatusLightConfiguration, statusLightConfiguration, asyncCallback, state);
        }

        /// <summary>
        /// Initiates an asynchronous <see cref="SetStatusLightConfiguration"/> operation.
        /// </summary>
        /// <param name="statusLightConfiguration">The status light configuration to set</param>
        /// <param name="asyncCallback">An optional asynchronous callback, to be called when the operation is complete.</param>
        /// <returns>
        /// A reference to the asynchronous request.
        /// </returns>
        public virtual IAsyncResult BeginSetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration, AsyncCallback asyncCallback)
        {
            return BeginSetStatusLightConfiguration(statusLightConfiguration, asyncCallback, null);
        }

        /// <summary>
        /// Handles the ending of an asynchronous call to the driver object.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous request.</param>
        public virtual void EndSetStatusLightConfiguration(IAsyncResult asyncResult)
        {
            // Waits for the set operation and surfaces any failure from it. Pass the result
            // returned by BeginSetStatusLightConfiguration.
            AsyncHelper.EndMethod(asyncResult);
        }

        #region implementation of ISsiInterface

        /// <summary>
        /// Gets the InterfaceType property
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Fixed identifier that callers use to recognize the status light interface.
            get { return InterfaceType.StatusLight; }
        }

        #endregion
    }
}
