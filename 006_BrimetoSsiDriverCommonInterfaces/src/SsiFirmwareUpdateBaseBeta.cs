using System;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    /// <summary>
    /// Implements the first additional part of the SSI firmware update interface.
    /// </summary>
    public abstract class SsiFirmwareUpdateBaseBeta : ISsiFirmwareUpdateBeta
    {
        #region ISsiInterface Members

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>The type of the interface.</value>
        public InterfaceType InterfaceType
        {
            // The kind is fixed here and not virtual, so every firmware-update driver built on
            // this class reports the same interface kind.
            get { return InterfaceType.FirmwareUpdate; }
        }
        #endregion

        #region ISsiFirmwareUpdateBeta Members

        /// <summary>
        /// Prepares the instrument for a firmware update.
        /// </summary>
        /// <param name="firmwareFile">The firmware file.</param>
        public abstract void Initialize(string firmwareFile);

        /// <summary>
        /// Updates the firmware of an instrument.
        /// </summary>
        public abstract void FirmwareUpdate();

        #endregion

        #region asynch methods

        /// <summary>
        /// Begins an asynchronous operation to prepare the instrument for a firmware update.
        /// The backform of this service departs from the usual model of invoking a user-supplied callback from the system's thread-pool.
        /// Instead, the callback parameter of this service represents the method to invoke in the client's thread, and the callback 
        /// thread must be controlled by the client service through EndInitialize. The system must invoke the callback when
        /// the service completes.
        /// If the state parameter is non-null, the specified object is saved on IAsyncResult object returned by this service. It can be retrieved by 
        /// calling Brimeto.Ssi.DriverCommon.Interfaces.SsiFirmwareUpdateBaseBeta.EndInitialize(System.IAsyncResult).
        /// </summary>
        /// <param name="firmwareFile">The firmware file.</param>
        /// <param name="callback"> An AsyncCallback delegate that references the method to invoke when the operation completes. This allows the Client
        /// to use the EndInitialize method to retrieve any exceptions that occurred during the operation. 
        /// Set this parameter to null if no method needs to be called upon the completion of the operation.</param>
        /// <returns>An object that stores the state of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginInitialize(string firmwareFile, AsyncCallback callback)
        {
            // This overload differs only in supplying null state, so overriding the three-argument
            // overload also changes this one.
            return BeginInitialize(firmwareFile, callback, null);
        }

        /// <summary>
        /// Begins an asynchronous operation to prepare the instrument for a firmware update.
        /// This service supports the standard Begin/End asynchrony model of the .NET Framework. For each call to BeginInitialize the call to 
        /// EndInitialize is expected to retrieve any exceptions that were generated during the execution of the operation. See 
        /// Asynchronous Operations for more information about the standard Begin/End model.
        /// </summary>
        /// <param name="firmwareFile">The firmware file.</param>
        /// <param name="callback"> An AsyncCallback delegate that references the method to invoke when the operation completes. This allows the Client
        /// to use the EndInitialize method to retrieve any exceptions that occurred during the operation. 
        /// Set this parameter to null if no method needs to be called upon the completion of the operation.</param>
        /// <param name="state">An object that contains state information for this request. This object is passed to the callback delegate
        /// when the operation is complete, which allows the Client to determine which particular
        /// request is complete. Set this parameter to null if no state information is needed.</param>
        /// <returns>IAsyncResult An object that references the asynchronous operation.</returns>
        public virtual IAsyncResult BeginInitialize(string firmwareFile, AsyncCallback callback, object state)
        {
            // The file path is handed unchanged to the derived Initialize on the asynchronous
            // path; checking it for null or empty is left to that override.
            return AsyncHelper.BeginMethod<string>(Initialize, firmwareFile, callback, state);
        }

        /// <summary>
        /// Ends an asynchronous operation to prepare the instrument for a firmware update.
        /// This service supports the standard Begin/End asynchrony model of the .NET Framework. For each Begin method, there is a corresponding End
        /// method. See Asynchronous Operations for more information about the standard Begin/End model.
        /// </summary>
        /// <param name="asyncResult"> An IAsyncResult object that
        /// references the asynchronous operation to complete. The Brimeto.Ssi.DriverCommon.Interfaces.SsiFirmwareUpdateBaseBeta.BeginInitialize(System.String,System.AsyncCallback) service creates and returns this object.</param>
        public virtual void EndInitialize(IAsyncResult asyncResult)
        {
            // Any exception thrown by Initialize reaches the caller only through this call, so
            // callers that skip EndInitialize never see a failed preparation.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Begins an asynchronous operation to update the firmware of the instrument.
        /// The backform of this service departs from the usual model of invoking a user-supplied callback from the system's thread-pool.
        /// Instead, the callback parameter of this service represents the method to invoke in the client's thread, and the callback thread must 
        /// be controlled by the client service through EndFirmwareUpdate. The system must invoke the callback when the service completes.
        /// In the event the instrument could not be initialized via BeginInitialize(), this service returns without doing any updating.
        /// If the state parameter is non-null, the specified object is saved on IAsyncResult object returned by this service. It can be retrieved by
        /// calling Brimeto.Ssi.DriverCommon.Interfaces.SsiFirmwareUpdateBaseBeta.EndFirmwareUpdate(System.IAsyncResult).
        /// </summary>
        /// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation completes.</param>
        /// <returns>An object that stores the state of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginFirmwareUpdate(AsyncCallback callback)
        {
            // Delegates to the overload with null state; callers that need to tell several
            // outstanding updates apart must pass state through the other overload.
            return BeginFirmwareUpdate(callback, null);
        }

        /// <summary>
        /// Begins an asynchronous operation to update the firmware of the instrument.
        /// This service supports the standard Begin/End asynchrony model of the .NET Framework. For each call to BeginFirmwareUpdate, a call to
        /// EndFirmwareUpdate is expected to retrieve any exceptions that were generated during the execution of the operation. 
        /// In the event the instrument could not be initialized via BeginInitialize(), this service returns without doing any updating.
        /// See Asynchronous Operations for more information about the standard Begin/End model.
        /// </summary>
        /// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation completes. This allows the Client
        /// to use the EndFirmwareUpdate method to retrieve any exceptions that occurred during the operation. 
        /// Set this parameter to null if no method needs to be called upon the completion of the operation.</param>
        /// <param name="state">An object that contains state information for this request. This object is passed to the callback delegate
        /// when the operation is complete, which allows the Client to determine which particular
        /// request is complete. Set this parameter to null if no state information is needed.</param>
        /// <returns>An object that references the asynchronous operation.</returns>
        public virtual IAsyncResult BeginFirmwareUpdate(AsyncCallback callback, object state)
        {
            // This call takes no type argument because FirmwareUpdate takes no parameters. Nothing
            // here checks that Initialize has finished, so any ordering between the two must come
            // from the caller or the derived class.
            return AsyncHelper.BeginMethod(FirmwareUpdate, callback, state);
        }

        /// <summary>
        /// Ends an asynchronous operation to update the firmware of the instrument.
        /// This service supports the standard Begin/End asynchrony model of the .NET Framework. For each Begin method, there is a corresponding
        /// End method. See Asynchronous Operations for more information about the standard Begin/End model.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult object that references the asynchronous operation to complete. The Brimeto.Ssi.DriverCommon.Interfaces.SsiFirmwareUpdateBaseBeta.BeginFirmwareUpdate(System.AsyncCallback) service creates and returns this object.</param>
        public virtual void EndFirmwareUpdate(IAsyncResult asyncResult)
        {
            // Exceptions raised by FirmwareUpdate during the asynchronous run come back to the
            // caller through this call.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
    }
}
