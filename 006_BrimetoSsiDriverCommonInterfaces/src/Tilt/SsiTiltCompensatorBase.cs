using System;

using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Tilt
{
    /// <summary>
    /// Class to represent the ability to control the state of a tilt compensator
    /// </summary>
    /// <seealso cref="Brimeto.Ssi.Interfaces.Tilt.ISsiTiltCompensator" />
    public abstract class SsiTiltCompensatorBase : ISsiTiltCompensator
    {
        /// <summary>
        /// Indicates whether the tilt compensator is enabled or not.
        /// </summary>
        /// <remarks>
        /// If supported then the value of this property indicates whether the device is collecting and using tilt corrections for
        /// any measurements.
        /// </remarks>
        public abstract bool IsCompensatorEnabled { get; }

        /// <summary>
        /// Enables the compensator.
        /// </summary>
        public abstract void EnableCompensator();

        /// <summary>
        /// Disables the compensator.
        /// </summary>
        public abstract void DisableCompensator();

        /// <summary>
        /// Initiates an asynchronous <see cref="EnableCompensator" /> operation.
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback" />.</param>
        /// <param name="state">An user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>
        /// A reference to the asynchronous request.
        /// </returns>
        public virtual IAsyncResult BeginEnableCompensator(AsyncCallback callback, object state)
        {
            // EnableCompensator runs through AsyncHelper. Errors are expected to surface when
            // EndEnableCompensator is called.
            return AsyncHelper.BeginMethod(EnableCompensator, callback, state);
        }

        /// <summary>
        /// Initiates an asynchronous <see cref="EnableCompensator" /> operation.
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback" />.</param>
        /// <returns>
        /// A reference to the asynchronous request.
        /// </returns>
        public virtual IAsyncResult BeginEnableCompensator(AsyncCallback callback)
        {
            // A null state is passed, so AsyncState on the returned result is null.
            return BeginEnableCompensator(callback, null);
        }

        /// <summary>
        /// Handles the ending of an asynchronous call to the driver object.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous request.</param>
        public virtual void EndEnableCompensator(IAsyncResult asyncResult)
        {
            // Waits for the enable operation and surfaces any failure from it. Pass the result
            // returned by BeginEnableCompensator.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Initiates an asynchronous <see cref="DisableCompensator" /> operation.
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback" />.</param>
        /// <param name="state">An user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>
        /// A reference to the asynchronous request.
        /// </returns>
        public virtual IAsyncResult BeginDisableCompensator(AsyncCallback callback, object state)
        {
            // Same async wrapper pattern as BeginEnableCompensator, applied to DisableCompensator.
            return AsyncHelper.BeginMethod(DisableCompensator, callback, state);
        }

        /// <summary>
        /// Initiates an asynchronous <see cref="DisableCompensator" /> operation.
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback" />.</param>
        /// <returns>
        /// A reference to the asynchronous request.
        /// </returns>
        public virtual IAsyncResult BeginDisableCompensator(AsyncCallback callback)
        {
            return BeginDisableCompensator(callback, null);
        }

        /// <summary>
        /// Handles the ending of an asynchronous call to the driver object.
        /// </summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous request.</param>
        public virtual void EndDisableCompensator(IAsyncResult asyncResult)
        {
            // The result must come from BeginDisableCompensator, because it is handed unchanged to
            // AsyncHelper.
            AsyncHelper.EndMethod(asyncResult);
        }

        #region implementation of ISsiInterface

        /// <summary>
        /// Gets the InterfaceType property
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Fixed identifier that callers use to recognize the tilt compensator interface.
            get { return InterfaceType.TiltCompensator; }
        }

        #endregion
    }
}
