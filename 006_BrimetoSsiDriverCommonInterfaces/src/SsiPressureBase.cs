using System;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    /// <summary>
    /// Implements the SSI Pressure interface.
    /// </summary>
    public abstract class SsiPressureBase : ISsiPressure
    {
        #region ISsiInterface Members

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>The type of the interface.</value>
        public InterfaceType InterfaceType
        {
            // The kind is fixed here and not virtual, so a derived driver only has to implement
            // GetPressure.
            get { return InterfaceType.Pressure; }
        }
        #endregion

        #region ISsiPressure Members

        /// <summary>
        /// Gets the pressure in kPa.
        /// </summary>
        /// <returns>Pressure in KPa.</returns>
        public abstract double GetPressure();

        #endregion

        #region asynch methods

        /// <summary>
        /// Begins an asynchronous operation to get the current pressure.
        /// The backform of this service departs from the usual model of invoking a user-supplied callback from the system's thread-pool.
        /// Instead, the callback parameter of this service represents the method to invoke in the client's thread, and the callback 
        /// thread must be controlled by the client service through EndGetPressure. The system must invoke the callback when
        /// the service completes.
        /// If the state parameter is non-null, the specified object is saved on IAsyncResult object returned by this service. It can be retrieved by calling 
        /// Brimeto.Ssi.DriverCommon.Interfaces.SsiPressureBase.EndGetPressure(System.IAsyncResult).
        /// </summary>
        /// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation completes. This allows the Client
        /// to use the EndGetPressure method to retrieve any exceptions that occurred during the operation. 
        /// Set this parameter to null if no method needs to be called upon the completion of the operation.</param>
        /// <returns>An object that stores the state of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginGetPressure(AsyncCallback callback)
        {
            // Forwards with null state; the IAsyncResult handed back still has to be passed to
            // EndGetPressure to collect the reading.
            return BeginGetPressure(callback, null);
        }

        /// <summary>
        /// Begins an asynchronous operation to get the current pressure.
        /// This service supports the standard Begin/End asynchrony model of the .NET
        /// Framework.For each call to BeginGetPressure, a corresponding call to
        /// EndGetPressure is expected to retrieve any exceptions that were generated during the execution of the operation. See Asynchronous Operations for
        /// more information about the standard Begin/End model.
        /// </summary>
        /// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation completes. This allows the Client
        /// to use the EndGetPressure method to retrieve any exceptions that occurred during the operation. 
        /// Set this parameter to null if no method needs to be called upon the completion of the operation.</param>
        /// <param name="state">An object that contains state information for this request. This object is passed to the callback delegate 
        /// when the operation is complete, which allows the Client to determine which particular
        /// request is complete. Set this parameter to null if no state information is needed.</param>
        /// <returns>IAsyncResult An object that references the asynchronous operation.</returns>
        public virtual IAsyncResult BeginGetPressure(AsyncCallback callback, object state)
        {
            // The type argument is the return type of GetPressure, not a parameter type as in the
            // communication-quality Begin call, because GetPressure takes no arguments.
            return AsyncHelper.BeginMethod<double>(GetPressure, callback, state);
        }

        /// <summary>
        /// Ends an asynchronous operation to get the current pressure.
        /// This service supports the standard Begin/End asynchrony model of the .NET Framework. For each Begin method, there is a corresponding
        /// End method. See Asynchronous Operations for more information about the standard Begin/End model.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult object that references the asynchronous operation
        /// to complete. The Brimeto.Ssi.DriverCommon.Interfaces.SsiPressureBase.BeginGetPressure(System.AsyncCallback) service creates and returns this object.</param>
        /// <returns>Pressure in kPa.</returns>
        public virtual double EndGetPressure(IAsyncResult asyncResult)
        {
            // Returns the value GetPressure produced, in kPa, or rethrows what it threw; the type
            // argument has to match the one given to BeginMethod.
            return AsyncHelper.EndMethod<double>(asyncResult);
        }
        #endregion
    }
}
