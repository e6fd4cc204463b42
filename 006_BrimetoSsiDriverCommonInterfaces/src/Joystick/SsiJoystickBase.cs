/*
 * Base for joystick drivers: subclasses supply the supported turn types, turn creation, and
 * synchronous start and stop. The base adds a support check, Begin/End asynchronous wrappers that
 * hand the synchronous methods to AsyncHelper, and a turning state that raises TurningStateChanged
 * whenever a subclass sets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Joystick;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Joystick
{
	/// <summary>
	/// This is the base class for all SSI Joystick interface implementations.
	/// </summary>
	public abstract class SsiJoystickBase : ISsiJoystick
	{
		/// <summary>
		/// Starts as Off and is changed only through the protected TurningState setter, so every
		/// change goes past the event.
		/// </summary>
		private TurningState _turningState;

		protected SsiJoystickBase()
		{
			_turningState = TurningState.Off;
		}

		public abstract IEnumerable<JoystickTurnType> ListSupportedTurnTypes();

		public abstract IJoystickTurn CreateTurn(JoystickTurnType turnType);

		public abstract void StartJoystick(IJoystickTurn turn);

		public abstract void StopJoystick();

		public virtual event EventHandler<TurningStateChangedEventArgs> TurningStateChanged;

		#region ISsiJoystick Members

		public virtual TurningState TurningState
		{
			get { return _turningState; }
			// The event fires on every assignment, even when the new value equals the current one.
			protected set
			{
				_turningState = value;
				OnTurningStateChanged(this, new TurningStateChangedEventArgs(value));
			}
		}

		void OnTurningStateChanged(object o, TurningStateChangedEventArgs e)
		{
			// With no subscribers nothing is raised. The sender passed along is this instance.
			TurningStateChanged?.Invoke(o, e);
		}

		public virtual bool IsSupported(JoystickTurnType type)
		{
			// Calls ListSupportedTurnTypes anew on each check, so the answer follows whatever the
			// subclass returns at that moment.
			return ListSupportedTurnTypes().Contains(type);
		}

		#region StartJoystick
		public virtual IAsyncResult BeginStartJoystick(IJoystickTurn turn, AsyncCallback callback, object state)
		{
			// Hands StartJoystick and the turn to AsyncHelper.BeginMethod. The returned
			// IAsyncResult is what EndStartJoystick takes.
			return AsyncHelper.BeginMethod<IJoystickTurn>(StartJoystick, turn, callback, state);
		}
		public virtual IAsyncResult BeginStartJoystick(IJoystickTurn turn, AsyncCallback callback)
		{
			return this.BeginStartJoystick(turn, callback, null);
		}

		/// <summary>
		/// Completion and any result handling are left entirely to AsyncHelper.EndMethod.
		/// </summary>
		public virtual void EndStartJoystick(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}
		#endregion

		#region StopJoystick
		public virtual IAsyncResult BeginStopJoystick(AsyncCallback callback, object state)
		{
			// Same pattern as BeginStartJoystick, but with the parameterless StopJoystick, so no
			// argument is passed.
			return AsyncHelper.BeginMethod(StopJoystick, callback, state);
		}
		public virtual IAsyncResult BeginStopJoystick(AsyncCallback callback)
		{
			return this.BeginStopJoystick(callback, null);
		}

		public virtual void EndStopJoystick(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}
		#endregion

		#endregion

		#region ISsiInterface Members

		public InterfaceType InterfaceType
		{
			get { return InterfaceType.Joystick; }
		}

		#endregion
	}
}
