namespace Brimeto.Ssi.DriverCommon.Interfaces.Authentication
{
    using System;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Authentication;

    /// <summary>
    /// Base class for the authentication interface of a driver
    /// </summary>
    public abstract class SsiAuthenticationBase : ISsiAuthentication
    {
        /// <summary>
        /// Initalizes the object
        /// </summary>
        protected SsiAuthenticationBase()
        {
        }

        /// <summary>
        /// Sets the authentication pin.
        /// </summary>
        public abstract void SetAuthenticationPin(string pin);

        /// <summary>
        /// Gets the authentication pin.
        /// </summary>
        public abstract string GetAuthenticationPin();

        /// <summary>
        /// Gets the authentication PUK.
        /// </summary>
        public abstract string GetAuthenticationPuk();

        /// <summary>
        /// The type of interface implemented
        /// </summary>
        public InterfaceType InterfaceType
        {
            // This is fixed by the base class, so every derived driver reports Authentication.
            get { return InterfaceType.Authentication; }
        }

        /// <summary>
        /// Starts an asynchronous execution of the <see cref="SetAuthenticationPin"/> method.
        /// </summary>
        /// <returns>Status of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginSetAuthenticationPin(string pin, AsyncCallback asyncCallback, object state)
        {
            // The abstract SetAuthenticationPin is dispatched virtually, so the derived driver's
            // implementation runs. Here String is the type of the pin argument.
            return AsyncHelper.BeginMethod<String>(SetAuthenticationPin, pin, asyncCallback, state);
        }

        /// <summary>
        /// Starts an asynchronous execution of the <see cref="SetAuthenticationPin"/> method.
        /// </summary>
        public virtual IAsyncResult BeginSetAuthenticationPin(string pin, AsyncCallback asyncCallback)
        {
            // This overload passes a null state object to the full overload.
            return BeginSetAuthenticationPin(pin, asyncCallback, null);
        }

        /// <summary>
        /// Ends an asynchronous execution of the <see cref="SetAuthenticationPin"/> method.
        /// </summary>
        public virtual void EndSetAuthenticationPin(IAsyncResult asyncResult)
        {
            // The asyncResult must be the one returned by BeginSetAuthenticationPin.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Starts an asynchronous execution of the <see cref="GetAuthenticationPin"/> method.
        /// </summary>
        /// <returns>Status of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginGetAuthenticationPin(AsyncCallback asyncCallback, object state)
        {
            // Here String is the return type of GetAuthenticationPin, not an argument type as in
            // BeginSetAuthenticationPin.
            return AsyncHelper.BeginMethod<String>(GetAuthenticationPin, asyncCallback, state);
        }

        /// <summary>
        /// Starts an asynchronous execution of the <see cref="GetAuthenticationPin"/> method.
        /// </summary>
        public virtual IAsyncResult BeginGetAuthenticationPin(AsyncCallback asyncCallback)
        {
            // This overload passes a null state object to the full overload.
            return BeginGetAuthenticationPin(asyncCallback, null);
        }

        /// <summary>
        /// Ends an asynchronous execution of the <see cref="GetAuthenticationPin"/> method.
        /// </summary>
        public virtual string EndGetAuthenticationPin(IAsyncResult asyncResult)
        {
            // The asyncResult must be the one returned by BeginGetAuthenticationPin. The pin comes
            // back from this call, not from Begin.
            return AsyncHelper.EndMethod<String>(asyncResult);
        }
        /// <summary>
        /// Starts an asynchronous execution of the <see cref="GetAuthenticationPuk"/> method.
        /// </summary>
        /// <returns>Status of the asynchronous operation.</returns>
        public virtual IAsyncResult BeginGetAuthenticationPuk(AsyncCallback asyncCallback, object state)
        {
            // Here String is the return type of GetAuthenticationPuk.
            return AsyncHelper.BeginMethod<String>(GetAuthenticationPuk, asyncCallback, state);
        }

        /// <summary>
        /// Starts an asynchronous execution of the <see cref="GetAuthenticationPuk"/> method.
        /// </summary>
        public virtual IAsyncResult BeginGetAuthenticationPuk(AsyncCallback asyncCallback)
        {
            // This overload passes a null state object to the full overload.
            return BeginGetAuthenticationPuk(asyncCallback, null);
        }

        /// <summary>
        /// Ends an asynchronous execution of the <see cref="GetAuthenticationPuk"/> method.
        /// </summary>
        public virtual string EndGetAuthenticationPuk(IAsyncResult asyncResult)
        {
            // The asyncResult must be the one returned by BeginGetAuthenticationPuk. The PUK comes
            // back from this call.
            return AsyncHelper.EndMethod<String>(asyncResult);
        }
    }
}
