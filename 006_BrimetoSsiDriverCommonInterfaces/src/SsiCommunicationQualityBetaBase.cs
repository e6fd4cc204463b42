using System;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.CommunicationQuality;

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    /// <summary>
    /// Implements the futures part of the SSI communication quality interface.
    /// </summary>
    public abstract class SsiCommunicationQualityBetaBase : ISsiCommunicationQualityBeta
    {
        #region ISsiInterface Members

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>The type of the interface.</value>
        public InterfaceType InterfaceType
        {
            // The kind is fixed here and not virtual, so a derived driver cannot report itself as
            // a different interface kind.
            get { return InterfaceType.CommunicationQuality; }
        }

        #endregion

        #region ISsiCommunicationQualityBeta Members

        /// <summary>
        /// Checks the communication quality between the software and the instrument.
        /// </summary>
        /// <param name="timeout">Optional timeout.</param>
        public abstract void CheckCommunicationQuality(double timeout);

        /// <summary>
        /// Begins an asynchronous operation to check the communication quality between the software and the instrument.
        /// The backform of this service departs from the usual model of invoking a user-supplied callback from the system's thread-
        /// pool.Instead, the callback parameter of this service represents the method to invoke in the client's thread, and the callback 
        /// thread must be controlled by the client service through EndCheckCommunicationQuality. The system must invoke the callback when
        /// the service completes.
        /// </summary>
        /// <param name="timeout">Optional timeout.</param>
        /// <param name="callback">The callback.</param>
        /// <returns>
        /// An object that stores the state of the asynchronous operation.
        /// </returns>
        public virtual IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback)
        {
            // Passing null as state means the returned IAsyncResult carries no caller state; use
            // the three-argument overload to attach one.
            return BeginCheckCommunicationQuality(timeout, callback, null);
        }

        /// <summary>
        /// Begins an asynchronous operation to check the communication quality between the software and the instrument.
        /// This service supports the standard Begin/End asynchrony model of the .NET Framework. For each call to BeginCheckCommunicationQuality, a 
        /// corresponding call to EndCheckCommunicationQuality is expected to retrieve any exceptions that were generated during the execution 
        /// of the operation. See Asynchronous Operations for more information about the standard Begin/End model.
        /// If the state parameter is non-null, the specified object is saved on IAsyncResult object returned by this service. It can be retrieved 
        /// by calling Brimeto.Ssi.DriverCommon.Interfaces.SsiCommunicationQualityBetaBase.EndCheckCommunicationQuality(System.IAsyncResult).
        /// </summary>
        /// <param name="timeout">Optional timeout.</param>
        /// <param name="callback"> An AsyncCallback delegate that references the method to invoke when the operation completes. This allows the 
        /// Client to use the EndCheckCommunicationQuality method to retrieve any exceptions that occurred during the operation. 
        /// Set this parameter to null if no method needs to be called upon the completion of the operation.</param>
        /// <param name="state">An object that contains state information for this request. This object is passed to the callback delegate when the 
        /// operation is complete, which allows the Client to determine which particular request is complete. Set this parameter to null if no state 
        /// information is needed.</param>
        /// <returns>An object that references the asynchronous operation.</returns>
        public virtual IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback, object state)
        {
            // CheckCommunicationQuality is handed over as a delegate, so the derived class's
            // override is the one that runs; the timeout is passed through unchanged.
            return AsyncHelper.BeginMethod<double>(CheckCommunicationQuality, timeout, callback, state);
        }

        /// <summary>
        /// Ends an asynchronous operation to check the communication quality between the software and the instrument.
        /// This service supports the standard Begin/End asynchrony model of the .NET Framework. For each Begin method, there is a corresponding 
        /// End method. See Asynchronous Operations for more information about the standard Begin/End model.
        /// </summary>
        /// <param name="asyncResult">An IAsyncResult object that references the asynchronous operation to complete. The Brimeto.Ssi.DriverCommon.Interfaces.SsiCommunicationQualityBetaBase.BeginCheckCommunicationQuality(System.Double,System.AsyncCallback,System.Object) 
        /// service creates and returns this object.</param>
        public virtual void EndCheckCommunicationQuality(IAsyncResult asyncResult)
        {
            // Completion and any exception from CheckCommunicationQuality are handled by
            // AsyncHelper.EndMethod, so the result passed in must be the one this class's Begin
            // call returned.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Backing field for LinkQualityChanged; it is null while no handler is attached, and every
        /// change replaces it with a new delegate instead of mutating it.
        /// </summary>
        private EventHandler<LinkQualityChangedEventArgs> linkQualityChanged;

        /// <summary>
        /// Occurs when [link quality changed].
        /// </summary>
        public virtual event EventHandler<LinkQualityChangedEventArgs> LinkQualityChanged
        {
            // Lock-free subscribe: build the combined delegate from a snapshot and publish it only
            // if the field still holds that snapshot, otherwise retry, so concurrent adds are not
            // lost.
            add
            {
                EventHandler<LinkQualityChangedEventArgs> initial;
                EventHandler<LinkQualityChangedEventArgs> saved;

                do
                {
                    initial = linkQualityChanged;
                    saved = initial;

                    EventHandler<LinkQualityChangedEventArgs> result = (EventHandler<LinkQualityChangedEventArgs>)Delegate.Combine(saved, value);
                    // CompareExchange returns the value it found; if another thread changed the
                    // field since the snapshot, that value differs from saved and the loop
                    // rebuilds from the newer delegate.
                    initial = System.Threading.Interlocked.CompareExchange(ref linkQualityChanged, result, saved);

                } while (initial != saved);
            }
            // Mirrors add with Delegate.Remove; removing a handler that was never added leaves the
            // list unchanged, and removing the last one sets the field back to null.
            remove
            {
                EventHandler<LinkQualityChangedEventArgs> initial;
                EventHandler<LinkQualityChangedEventArgs> saved;

                do
                {
                    initial = linkQualityChanged;
                    saved = initial;

                    EventHandler<LinkQualityChangedEventArgs> result = (EventHandler<LinkQualityChangedEventArgs>)Delegate.Remove(saved, value);
                    initial = System.Threading.Interlocked.CompareExchange(ref linkQualityChanged, result, saved);

                } while (initial != saved);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:LinkQualityChanged"/> event.
        /// </summary>
        /// <param name="eventArgs">The <see cref="Brimeto.Ssi.Interfaces.CommunicationQuality.LinkQualityChangedEventArgs"/> instance containing the event data.</param>
        protected void OnLinkQualityChanged(LinkQualityChangedEventArgs eventArgs)
        {
            linkQualityChanged?.Invoke(this, eventArgs);
        }

        #endregion
    }
}
