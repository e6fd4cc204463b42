using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{  
	/// <summary>
	/// Base implementation of the Servo Interface.
	/// </summary>
	public abstract class SsiServoBase : Brimeto.Ssi.Interfaces.Servo.ISsiServo
	{
        /// <summary>
        /// The constructor sets this field to TurnToState.Ready without raising TurnToStateChanged.
        /// </summary>
        private TurnToState _turnToState;

        /// <summary>
        /// Gets the current TurnTo State.
        /// </summary>
        public virtual TurnToState TurnToState
        {
            get { return _turnToState; }
            protected set
            {
                // The field is stored before the event is raised, so handlers that read
                // TurnToState see the new value.
                _turnToState = value;
                // The event is raised on every assignment, even when the value has not changed.
                OnTurnToStateChanged(this, new TurnToStateChangedEventArgs(value));
            }
        }

        /// <summary>
        /// Lists all the TurnToParameterTypes supported by the device.
        /// </summary>
        /// <returns>All supported TurnToParameterTypes</returns>
        public abstract IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes();
        
        /// <summary>
        /// Lists all the TurnToFeatureTypes supported by the given TurnToParameterType.
        /// </summary>
        /// <returns>All supported TurnToFeatureTypes for the given TurnToParameterType.</returns>
        public abstract IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType);
        /// <summary>
        /// Creates a TurnToParameter object of the given type.
        /// </summary>
        /// <param name="turnToParameterType">TurnToParameterType to create</param>
        /// <returns>ITurnToParameter of the type corresponding to the given TurnToParameterType.</returns>
        public abstract ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType);

        /// <summary>
        /// Creates a TurnToFeature object of the given type.
        /// </summary>
        /// <param name="turnToFeatureType">TurnToFeatureType to create</param>
        /// <returns>ITurnToFeature of the type corresponding to the given TurnToFeatureType.</returns>
        public abstract ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType);

        /// <summary>
        /// Turn to the given TurnToParameter.
        /// </summary>
        /// <param name="parameter">ITurnToParameter implementation to turn to.</param>
        public abstract void TurnTo(ITurnToParameter parameter);
        /// <summary>
        /// Turns to the given TurnToSettings.
        /// </summary>
        /// <param name="turnToSettings">TurnToSettings to turn to</param>
        public abstract void TurnTo(TurnToSettings turnToSettings);

        /// <summary>
        /// Cancel a TurnTo action if it is in progress.
        /// </summary>
        public abstract void CancelTurnTo();

        /// <summary>
        /// Derived classes may override this event. Only the base backing delegate is raised by
        /// OnTurnToStateChanged.
        /// </summary>
        public virtual event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged;

        private void OnTurnToStateChanged(object sender, TurnToStateChangedEventArgs e)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the check and the call cannot cause a null call.
            EventHandler<TurnToStateChangedEventArgs> handler = TurnToStateChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// Determines wether or not the given TurnToParameterType is supported.
        /// </summary>
        /// <param name="turnToParameterType">TurnToParameterType to check.</param>
        /// <returns>True when TurnToParameterType is supported, false otherwise.</returns>
        public virtual bool IsSupported(TurnToParameterType turnToParameterType)
        {
            // Support is judged by what the derived class lists, and the list is fetched on every
            // call.
            return ListSupportedTurnToParameterTypes().Contains(turnToParameterType);
        }

        /// <summary>
        /// Determines wether or not the combination of given TurnToParameterType and TurnToFeatureType is supported
        /// </summary>
        /// <param name="turnToParameterType">TurnToParameterType to check.</param>
        /// <param name="turnTofeaturetype">TurnToFeatureType to check</param>
        /// <returns>True when TurnToParameterType is supported, false otherwise.</returns>
        public virtual bool IsSupported(TurnToParameterType turnToParameterType, TurnToFeatureType turnTofeaturetype)
        {
            // A feature counts as supported only together with the given parameter type. The same
            // feature type may be missing under another parameter type.
            return ListSupportedTurnToFeatureTypes(turnToParameterType).Contains(turnTofeaturetype);
        }

        /// <summary>
        /// Asynchronous version of the TurnTo.
        /// </summary>
        /// <param name="parameter">ITurnToParameter implementation to turn to.</param>
        /// <param name="callback">Asynchronous callback.</param>
        /// <param name="state">State.</param>
        /// <returns>The result of the asynchronous request.</returns>
        public virtual IAsyncResult BeginTurnTo(ITurnToParameter parameter, AsyncCallback callback, object state)
        {
            // The method group resolves to TurnTo(ITurnToParameter) from the argument type, so
            // state changes are left to the derived TurnTo.
            return AsyncHelper.BeginMethod(TurnTo, parameter, callback, state);
        }

        /// <summary>
        /// This overload passes a null state object.
        /// </summary>
        public virtual IAsyncResult BeginTurnTo(ITurnToParameter parameter, AsyncCallback callback)
        {
            return BeginTurnTo(parameter, callback, null);
        }

        /// <summary>
        /// This overload resolves to TurnTo(TurnToSettings). Both forms end through EndTurnTo.
        /// </summary>
        public virtual IAsyncResult BeginTurnTo(TurnToSettings settings, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(TurnTo, settings, callback, state);
        }

        /// <summary>
        /// This overload passes a null state object.
        /// </summary>
        public virtual IAsyncResult BeginTurnTo(TurnToSettings settings, AsyncCallback callback)
        {
            return BeginTurnTo(settings, callback, null);
        }

        /// <summary>
        /// Ends an asynchronous TurnTo request started by either
        /// BeginTurnTo(ITurnToParameter, AsyncCallback, object) or 
        /// BeginTurnTo(ITurnToParameter, AsyncCallback) or
        /// BeginTurnTo(TurnToSettings, AsyncCallback, object) or
        /// BeginTurnTo(TurnToSettings, AsyncCallback) method.
        /// </summary>
        /// <param name="asyncResult">The object returned by the associated.</param>
        public virtual void EndTurnTo(IAsyncResult asyncResult)
        {
            // This ends any of the four BeginTurnTo overloads, because TurnTo returns nothing in
            // either form.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Asynchronous version of the CancelTurnTo.
        /// </summary>
        /// <param name="callback">Asynchronous callback.</param>
        /// <param name="state">State.</param>
        /// <returns>The result of the asynchronous request.</returns>
        public virtual IAsyncResult BeginCancelTurnTo(AsyncCallback callback, object state)
        {
            // Cancellation runs asynchronously like any other call. Whether it stops a running
            // turn depends on the derived CancelTurnTo.
            return AsyncHelper.BeginMethod(CancelTurnTo, callback, state);
        }

        /// <summary>
        /// This overload passes a null state object.
        /// </summary>
        public virtual IAsyncResult BeginCancelTurnTo(AsyncCallback callback)
        {
            return BeginCancelTurnTo(callback, null);
        }

        /// <summary>
        /// Ends an asynchronous CancelTurnTo request started by either
        /// BeginCancelTurnTo(AsyncCallback, object) or 
        /// BeginCancelTurnTo(AsyncCallback) method.
        /// </summary>
        /// <param name="asyncResult">The object returned by the associated.</param>
        public virtual void EndCancelTurnTo(IAsyncResult asyncResult)
        {
            // This finishes the operation started by BeginCancelTurnTo.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Gets the interface type.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // The value is fixed for all derived servo classes.
            get { return InterfaceType.Servo; }
        }

        /// <summary>
        /// Base constructor for the ISsiServo interface.
        /// </summary>
        protected SsiServoBase()
        {
            // The field is set directly so the event is not raised during construction.
            _turnToState = TurnToState.Ready;
        }
	}
}
