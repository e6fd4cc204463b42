#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Display;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.Display
{
    /// <summary>
    /// This class provides a display abstraction layer to communicate with a Display e.g. the display of a total station.
    /// </summary>
    public abstract class SsiDisplayBase : ISsiDisplayBeta
    {
        #region Fields

        private IButtonListener _buttonListener;
        private IButtonListener _defaultButtonListener;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new display instance.
        /// </summary>
        /// <param name="defaultListener">The default button listener.</param>
        protected SsiDisplayBase(IButtonListener defaultListener)
        {
            DefaultButtonListener = defaultListener;
            // The active listener starts as the default one, so the Fire methods work before
            // SetButtonListener is ever called.
            _buttonListener = DefaultButtonListener;
        }

        #endregion

        #region SsiDisplay methods

        /// <summary>
        /// Lists all supported display element types.
        /// </summary>
        /// <returns>An enumeration off all display supported display element types.</returns>        
        public abstract IEnumerable<DisplayElementType> ListSupportedElementTypes();

        /// <summary>
        /// Lists all supported button types.
        /// </summary>
        /// <returns>An enumeration of all supported button types.</returns>
        public abstract IEnumerable<ButtonType> ListSupportedButtonTypes();

        /// <summary>
        /// Creates the display element.
        /// </summary>
        /// <param name="type">Type of the display element.</param>
        /// <returns>The created display element.</returns>
        public abstract IDisplayElement CreateDisplayElement(DisplayElementType type);

        /// <summary>
        /// Updates the display.
        /// </summary>
        /// <param name="displayElements">Display elements to be shown.</param>
        public abstract void UpdateDisplay(IEnumerable<IDisplayElement> displayElements);

        /// <summary>
        /// Clears the display.
        /// </summary>
        public abstract void ClearDisplay();

        /// <summary>
        /// The display illumination state.
        /// </summary>
        /// <returns>Whether the illumination is on or off.</returns>
        public abstract bool GetIllumination();

        /// <summary>
        /// Sets the illumination of the instruments screen.
        /// </summary>
        /// <param name="on">If set to <c>true</c>, screen illumination is on.</param>
        public abstract void SetIllumination(bool on);

        #endregion

        #region ISsiInterface implementation

        /// <summary>
        /// Gets the interface type.
        /// </summary>
        /// <value>The interface type.</value>
        public Brimeto.Ssi.InterfaceType InterfaceType
        {
            get { return Brimeto.Ssi.InterfaceType.Display; }
        }

        #endregion

        #region ISsiDisplay implementation

        /// <summary>
        /// Gets the default button listener.
        /// </summary>
        /// <value>The default button listener.</value>
        public IButtonListener DefaultButtonListener
        {
            get { return _defaultButtonListener; }
            private set { _defaultButtonListener = value; }
        }

        /// <summary>
        /// Determines whether the instrument supports the specified display element type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        ///   <c>true</c> if the display element type is is supported by the instrument; otherwise, <c>false</c>.
        /// </returns>        
        public virtual bool IsSupported(DisplayElementType type)
        {
            // The supported list is requested from the subclass on every call, so a subclass that
            // builds the list anew pays that cost on each check.
            return ListSupportedElementTypes().Contains(type);
        }

        /// <summary>
        /// Determines whether the instrument supports the specified button type.
        /// </summary>
        /// <param name="type">Type of button.</param>
        /// <returns>
        /// <c>true</c> if the instrument supports the given button type; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsSupported(ButtonType type)
        {
            return ListSupportedButtonTypes().Contains(type);
        }

        /// <summary>
        /// Creates the display element.
        /// </summary>
        /// <typeparam name="TDisplayElement">The type of the display element.</typeparam>
        /// <param name="type">Type of the display element.</param>
        /// <returns>
        /// The created display element.
        /// </returns>
        public virtual TDisplayElement CreateDisplayElement<TDisplayElement>(DisplayElementType<TDisplayElement> type) where TDisplayElement : IDisplayElement
        {
            // The cast throws InvalidCastException if the subclass returns an element that does
            // not match the requested generic type.
            return (TDisplayElement)CreateDisplayElement((DisplayElementType)type);
        }

        #endregion

        #region BeginUpdateDisplay methods

        /// <summary>
        /// The synchronous UpdateDisplay is run through AsyncHelper, so a subclass only has to
        /// override the synchronous method; exceptions are expected to come back through
        /// EndUpdateDisplay.
        /// </summary>
        public virtual IAsyncResult BeginUpdateDisplay(IEnumerable<IDisplayElement> displayElements,
            AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<IEnumerable<IDisplayElement>>(UpdateDisplay,
                displayElements, callback, state);
        }

        public virtual IAsyncResult BeginUpdateDisplay(IEnumerable<IDisplayElement> displayElements,
            AsyncCallback callback)
        {
            // The two-argument overload passes a null state object.
            return this.BeginUpdateDisplay(displayElements, callback, null);
        }

        #endregion
        #region EndUpdateDisplay methods



        public virtual void EndUpdateDisplay(IAsyncResult asyncResult)
        {
            // Every Begin call should be paired with its matching End call, so that the result is
            // collected and any exception is rethrown.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
        #region BeginClearDisplay methods



        public virtual IAsyncResult BeginClearDisplay(AsyncCallback callback, object state)
        {
            // ClearDisplay uses the overload without arguments and without a result, and
            // EndClearDisplay completes it.
            return AsyncHelper.BeginMethod(ClearDisplay, callback, state);
        }

        public virtual IAsyncResult BeginClearDisplay(AsyncCallback callback)
        {
            return this.BeginClearDisplay(callback, null);
        }

        #endregion
        #region EndClearDisplay methods



        public virtual void EndClearDisplay(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region Button methods

        /// <summary>
        /// Firing this method leads to a button pressed event at the specified button.
        /// </summary>
        /// <param name="type">The type.</param>
        public virtual void FireButtonPressed(ButtonType type)
        {
            // Button events go to the listener currently set, not to the default one; the default
            // is only the starting value.
            _buttonListener.OnButtonDown(type);
        }

        /// <summary>
        /// Firing this method leads to a long pressed event at the specified button.
        /// </summary>
        /// <param name="type">The type.</param>
        public virtual void FireButtonLongPressed(ButtonType type)
        {
            _buttonListener.OnButtonLongPressed(type);
        }

        /// <summary>
        /// Firing this method leads to a button release event at the specified button.
        /// </summary>
        /// <param name="type">The type.</param>
        public virtual void FireButtonUp(ButtonType type)
        {
            _buttonListener.OnButtonUp(type);
        }

        /// <summary>
        /// Sets the button listener.
        /// </summary>
        /// <param name="listener">The listener to set.</param>
        public virtual void SetButtonListener(IButtonListener listener)
        {
            // The name given in the exception is "buttonListener", while the parameter is called
            // "listener".
            if (listener == null) { throw new ArgumentNullException("buttonListener"); }
            // Only one listener is active at a time, so setting a new one replaces the previous
            // one; to restore the default, pass DefaultButtonListener.
            _buttonListener = listener;
        }

        #endregion

        #region BeginGetIllumination methods

        public virtual IAsyncResult BeginGetIllumination(AsyncCallback callback, object state)
        {
            // The bool type argument is the result type here, and it is read back with
            // EndGetIllumination.
            return AsyncHelper.BeginMethod<bool>(GetIllumination, callback, state);
        }

        public virtual IAsyncResult BeginGetIllumination(AsyncCallback callback)
        {
            return this.BeginGetIllumination(callback, null);
        }

        #endregion
        #region EndGetIllumination methods



        public virtual bool EndGetIllumination(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<bool>(asyncResult);
        }

        #endregion
        #region BeginSetIllumination methods



        public virtual IAsyncResult BeginSetIllumination(bool on, AsyncCallback callback, object state)
        {
            // Here bool is the argument type of SetIllumination, because the method returns
            // nothing.
            return AsyncHelper.BeginMethod<bool>(SetIllumination, on, callback, state);
        }

        public virtual IAsyncResult BeginSetIllumination(bool on, AsyncCallback callback)
        {
            return this.BeginSetIllumination(on, callback, null);
        }

        #endregion
        #region EndSetIllumination methods



        public virtual void EndSetIllumination(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
    }
}
