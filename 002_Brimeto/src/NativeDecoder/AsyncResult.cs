/*
 * Implements IAsyncResult for work run on another thread. The worker calls Complete once; it
 * stores any exception, switches the completion state atomically, signals the wait handle if one
 * exists and then runs the callback. WaitForCompletion and GetResult block until then and rethrow
 * the stored exception. AsyncResult<TResult> stores its value before completing, so GetResult
 * returns it after the wait.
 */
using System;
using System.Threading;

namespace NativeDecoder
{
	internal class AsyncResult<TResult> : AsyncResultBase
	{
		private TResult result;

		public AsyncResult(AsyncCallback callback, object state) : base(callback, state)
		{
		}

		public void Complete(TResult result, bool completedSynchronously)
		{
			this.result = result;
			base.Complete(null, completedSynchronously);
		}

		public TResult GetResult()
		{
			base.WaitForCompletion();
			return result;
		}
	}

	internal class AsyncResultBase : IAsyncResult
	{
		#region Fields

		private const int RunningState = 0;
		private const int CompletedSynchronouslyState = 1;
		private const int CompletedAsynchronously = 2;

		#region Read-Only

		private readonly AsyncCallback callback;
		private readonly object state;

		#endregion

		#region In-Flight

		private int _completionState;
		private ManualResetEvent _waitHandle;
		private Exception _exception;

		#endregion

		#endregion

		#region Constructors

		public AsyncResultBase(AsyncCallback callback, object state)
		{
			this.callback = callback;
			this.state = state;
		}

		#endregion

		#region Getters

		public object AsyncState
		{
			get
			{
				return state;
			}
		}

		public bool CompletedSynchronously
		{
			get
			{
				return _completionState == CompletedSynchronouslyState;
			}
		}

		public bool IsCompleted
		{
			get
			{
				return _completionState != RunningState;
			}
		}

		public WaitHandle AsyncWaitHandle
		{
			get
			{
				if (_waitHandle != null)
				{
					return _waitHandle;
				}

				var isCompleted = IsCompleted;
				var newWaitHandle = new ManualResetEvent(isCompleted);
				// Threads may race to create the event; only the first one stored is kept, and the
				// others close their own.
				var waitHandle = Interlocked.CompareExchange(ref _waitHandle, newWaitHandle, null);
				if (waitHandle != null)
				{
					newWaitHandle.Close();
					return waitHandle;
				}

				// If Complete ran after IsCompleted was read but before the handle was stored, it
				// found no handle to set, so the handle is set here instead.
				if (!isCompleted && IsCompleted)
				{
					_waitHandle.Set();
				}

				return _waitHandle;
			}
		}
		#endregion

		#region Methods

		public void Complete(Exception exception, bool completedSynchronously)
		{
			_exception = exception;
			// The atomic exchange lets only the first Complete pass; any later call throws.
			var prevState = Interlocked.Exchange(ref _completionState, completedSynchronously ? CompletedSynchronouslyState : CompletedAsynchronously);
			if (prevState != RunningState)
			{
				throw new InvalidOperationException("You can set a result only once");
			}

			if (_waitHandle != null)
			{
				_waitHandle.Set();
			}

			if (callback != null)
			{
				callback(this);
			}
		}

		public void WaitForCompletion()
		{
			if (!IsCompleted)
			{
				AsyncWaitHandle.WaitOne();
				AsyncWaitHandle.Close();
				_waitHandle = null;
			}

			if (_exception != null)
			{
				throw _exception;
			}
		}
		#endregion
	}
}
