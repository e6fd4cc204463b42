using System;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    /// <summary>
    /// Implements the SSI Temperature interface.
    /// </summary>
    public abstract class SsiTemperatureBase : ISsiTemperature
    {
        #region ISsiInterface Members

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>The type of the interface.</value>
        public InterfaceType InterfaceType
        {
            // The kind is fixed here and not virtual, so a derived driver only has to implement
            // GetTemperature.
            get { return InterfaceType.Temperature; }
        }

        #endregion

        #region ISsiTemperature Members

        /// <summary>
        /// Gets the current temperature in degree Celsius.
        /// </summary>
        /// <returns>Temperature in degree Celsius.</returns>
        public abstract double GetTemperature();

        #endregion

        #region asynch methods

        /// <summary>
        /// Begins an asynchronous operation to get the current temperature in degree Celsius.
        /// The backform of this service departs from the usual model of invoking a user-supplied callback from the system's thread-pool.
        /// Instead, the callback parameter of this service represents the method to invoke in the client's thread, and the callback 
        /// thread must be controlled by the client service through EndGetTemperature. The system must invoke the callback when
        /// the service completes.
        /// </summary>
        /// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation completes. This allows the Client
        /// to use the EndGetTemperature method to retrieve any exceptions that occurred during the operation. 
        /// Set this parameter to null if no method needs to be called upon the completion of the operation.</param>
        /// <returns>An object that stores the state of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginGetTemperature(AsyncCallback callback)
        {
            // Forwards with null state; overriding the three-argument overload is enough to change
            // both entry points.
            return BeginGetTemperature(callback, null);
        }

        /// <summary>
        /// Begins an asynchronous operation to get the current temperature in degree Celsius.
        /// This service supports the standard Begin/End asynchrony model of the .NET Framework. 
        /// For each call to BeginGetTemperature, a call to EndGetTemperature is expected to retrieve 
        /// any exceptions that were generated during the execution of the operation. 
        /// See Asynchronous Operations for more information about the standard Begin/End model.
        /// </summary>
        /// <param name="callback">An AsyncCallback delegate that references the method to invoke when the operation completes. This allows the Client
        /// to use the EndGetTemperature method to retrieve any exceptions that occurred during the operation. 
        /// Set this parameter to null if no method needs to be called upon the completion of the operation.</param>
        /// <param name="state">An object that contains state information for this request. This object is passed to the callback delegate 
        /// when the operation is complete, which allows the Client to determine which particular
        /// request is complete. Set this parameter to null if no state information is needed.</param>
        /// <returns>IAsyncResult An object that references the asynchronous operation.</returns>
        public virtual IAsyncResult BeginGetTemperature(AsyncCallback callback, object state)
        {
            // The type argument is the return type of GetTemperature, which takes no arguments, so
            // no value is passed along.
            return AsyncHelper.BeginMethod< double >(GetTemperature, callback, state);
        }

        /// <summary>
        /// Ends an asynchronous operation to get the current temperature in degree Celsius.
        /// This service supports the standard Begin/End asynchrony model of the .NET Framework. For each Begin method, there is a corresponding
        /// End method. See Asynchronous Operations for more information about the standard Begin/End model.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult object that references the asynchronous operation
        /// to complete. The Brimeto.Ssi.DriverCommon.Interfaces.SsiTemperatureBase.BeginGetTemperature(System.AsyncCallback) service creates and returns this object.</param>
        public virtual double EndGetTemperature(IAsyncResult asyncResult)
        {
            // Yields the temperature in degrees Celsius, or the exception GetTemperature threw;
            // the type argument must agree with the one used when the operation began.
            return AsyncHelper.EndMethod<double>(asyncResult);
        }
        #endregion
    }
}
