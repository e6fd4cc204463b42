#region Using Directives

using System;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using Brimeto.Ssi.Interfaces.TotalStation;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
	/// <summary>
	///   Base class for all <see cref="ISsiIdleAngles"/> interface implementations that provide synchronously access to idleAngles.
	/// </summary>
	/// <preliminary/>
	/// <ingroup>Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Api</ingroup>
	public abstract class SynchronizedSsiIdleAnglesBase : SsiIdleAnglesBase
	{
		#region Private fields

		/// <summary>
		/// Set once a start attempt has finished, whether it succeeded or threw. Stop waits on it
		/// so the derived stop never runs before a start has completed. Null means no start is
		/// pending or recorded.
		/// </summary>
		private ManualResetEvent _startOrStopStreamingIdleAnglesActive;

		#endregion

		#region Helper methods that must be implemented in derived classes

		/// <summary>
		///   Override this method to implement the actual synchronized getting of the IdleAngles.
		/// </summary>
		protected abstract SphericalAngles GetIdleAnglesSynchronized();

		/// <summary>
		///   Override this method to implement the starting of a synchronous idleAngles stream.
		/// </summary>
		protected abstract void StartStreamingIdleAnglesSynchronized();

		/// <summary>
		///   Override this method to implement the stopping of a synchronous idleAngles stream.
		/// </summary>
		protected abstract void StopStreamingIdleAnglesSynchronized();

		#endregion

		#region Overrides of SsiIdleAnglesBase

		/// <summary>
		///   Synchronized getting of the IdleAngles.
		/// </summary>
		public override sealed SphericalAngles GetIdleAngles()
		{
			// Calls the derived implementation directly on the caller's thread, with no locking
			// added here.
			return (GetIdleAnglesSynchronized());
		}

		/// <summary>
		///   Gets the state of an asynchronous operation to get IdleAngles.
		/// </summary>
		/// <remarks>
		///   This method can be completed by calling <see cref="EndGetIdleAngles"/>.
		/// </remarks>
		/// <returns>An IAsyncResult that references the asynchronous request.</returns>
		/// <exception cref="CommandDeniedException">
		///   A command to get the IdleAngles is currently busy.
		/// </exception>
		/// <example>
		///   <code source="Examples/CSharp/SynchronizedSsiIdleAnglesBase/GetIdleAnglesAsync.cs" region="GetIdleAnglesAsync" lang="cs" title="GetIdleAnglesAsync in the C# language"/>
		///   <code source="Examples/VisualBasicNet/SynchronizedSsiIdleAnglesBase/GetIdleAnglesAsync.vb" region="GetIdleAnglesAsync" lang="vbnet" title="GetIdleAnglesAsync in the Visual Basic .Net language"/>
		///   <code source="Examples/CPlusPlus/SynchronizedSsiIdleAnglesBase/GetIdleAnglesAsync.cpp" region="GetIdleAnglesAsync" lang="cpp" title="GetIdleAnglesAsync in the C++ language"/>
		/// </example>
		public override sealed IAsyncResult BeginGetIdleAngles(AsyncCallback callback, object state)
		{
			// Sealed so derived drivers supply only the synchronized helpers; the asynchronous
			// pattern stays in the base class.
			return (base.BeginGetIdleAngles(callback, state));
		}

		/// <summary>
		///   Handles the event in which the IdleAngles has changed.
		/// </summary>
		/// <param name="sender">
		///   The sender of the event.
		/// </param>
		/// <param name="e">
		///   The arguments of the event.
		/// </param>
		protected override sealed void OnIdleAnglesChanged(object sender, Brimeto.Ssi.Interfaces.TotalStation.IdleAnglesEventArgs e)
		{
			base.OnIdleAnglesChanged(sender, e);
		}

		/// <summary>
		///   Completes an asynchronous request to get  the idle angles.
		/// </summary>
		/// <param name="asyncResult">
		///   An <see cref="System.IAsyncResult"/> that references the asynchronous request.
		///   This parameter is created by <see cref="BeginGetIdleAngles"/>.
		/// </param>
		/// <returns>
		///   Returns an object that contains the Idle angles.
		/// </returns>
		public override sealed SphericalAngles EndGetIdleAngles(IAsyncResult asyncResult)
		{
			return (base.EndGetIdleAngles(asyncResult));
		}

		/// <summary>
		///   Starts streaming the idleAngles information.
		/// </summary>
		/// <remarks>
		///   Streaming the idleAngles information is done asynchronously without any further confirmation. Once the idleAngles information
		///   are available the information are sent. The idleAngles information streaming can be stopped by
		///		<see cref="StopStreamingIdleAngles()"/>. If an error occurs <see cref="IdleAnglesMeasurementErrorOccurred"/> event is invoked. The idle angles information can also
		///   be provided in form of Events by using the event <see cref="SsiIdleAnglesBase.IdleAnglesChanged"/>.
		/// </remarks>
		public override sealed void StartStreamingIdleAngles()
		{
			// Created lazily here. Stop closes it and resets it to null, so the next start makes a
			// fresh one.
			if (_startOrStopStreamingIdleAnglesActive == null)
			{
				_startOrStopStreamingIdleAnglesActive = new ManualResetEvent(false);
			}

			// The event is set in finally so that a throwing start still releases a waiting stop;
			// otherwise StopStreamingIdleAngles would block forever.
			try
			{
				StartStreamingIdleAnglesSynchronized();
			}
			finally
			{
				_startOrStopStreamingIdleAnglesActive.Set();
			}
		}


		/// <summary>
		///   Begins asynchronously starting the streaming of the idleAngles information.
		/// </summary>
		public override sealed IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback, object state)
		{
			// Any previous event is closed and replaced with an unsignalled one before the
			// asynchronous start begins, so a stop issued meanwhile waits for this start.
			if (_startOrStopStreamingIdleAnglesActive != null)
			{
				_startOrStopStreamingIdleAnglesActive.Close();
			}

			_startOrStopStreamingIdleAnglesActive = new ManualResetEvent(false);

			return base.BeginStartStreamingIdleAngles(asyncCallback, state);
		}


		/// <summary>
		///   Ends a call to <see cref="SsiIdleAnglesBase.BeginStartStreamingIdleAngles"/>.
		/// </summary>
		/// <param name="asyncResult">
		///   An <see cref="System.IAsyncResult"/> that stores state information and any user defined data for this
		///   asynchronous operation, .
		/// </param>
		public override sealed void EndStartStreamingIdleAngles(IAsyncResult asyncResult)
		{
			base.EndStartStreamingIdleAngles(asyncResult);
		}


		/// <summary>
		///   Stops streaming the idle angles.
		/// </summary>
		/// <example>
		///   <code source="Examples/CSharp/SynchronizedSsiIdleAnglesBase/StopStreamingIdleAngles.cs" region="StopStreamingIdleAngles" lang="cs" title="StopStreamingIdleAngles in the C# language"/>
		///   <code source="Examples/VisualBasicNet/SynchronizedSsiIdleAnglesBase/StopStreamingIdleAngles.vb" region="StopStreamingIdleAngles" lang="vbnet" title="StopStreamingIdleAngles in the Visual Basic .Net language"/>
		///   <code source="Examples/CPlusPlus/SynchronizedSsiIdleAnglesBase/StopStreamingIdleAngles.cpp" region="StopStreamingIdleAngles" lang="cpp" title="StopStreamingIdleAngles in the C++ language"/>
		/// </example>
		public override sealed void StopStreamingIdleAngles()
		{
			// When no start has been recorded, the wait is skipped and the derived stop runs at
			// once.
			if (_startOrStopStreamingIdleAnglesActive != null)
			{
				// Blocks until the pending start has signalled. The event is then closed and
				// cleared so that a later stop does not wait on a disposed handle.
				_startOrStopStreamingIdleAnglesActive.WaitOne();
				_startOrStopStreamingIdleAnglesActive.Close();
				_startOrStopStreamingIdleAnglesActive = null;
			}

			// Runs even if streaming was never started, so the derived stop must tolerate that
			// case.
			StopStreamingIdleAnglesSynchronized();
		}


		/// <summary>
		///   Begins asynchronously stopping the streaming of the idleAngles information.
		/// </summary>
		public override sealed IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback, object state)
		{
			return base.BeginStopStreamingIdleAngles(asyncCallback, state);
		}


		/// <summary>
		///   Ends a call to <see cref="BeginStopStreamingIdleAngles"/>.
		/// </summary>
		/// <param name="asyncResult">
		///   An <see cref="System.IAsyncResult"/> that references the asynchronous request.
		/// </param>
		public override sealed void EndStopStreamingIdleAngles(IAsyncResult asyncResult)
		{
			base.EndStopStreamingIdleAngles(asyncResult);
		}
		#endregion
	}
}
