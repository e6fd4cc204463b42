using System;
using System.Runtime.CompilerServices;
using System.Threading;
using NativeDecoder;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
	/// This handles all the CallBack functions used in the Managed DLLs
	/// </summary>
	public static class AsyncHelper
	{
		#region Action<T> version

		/// <summary>
		/// CallBack method for a method that has no input or output parameter.
		/// </summary>
		/// <param name="method">The pointer to the method to be invoked.</param>
		/// <param name="callback">The callback function that will excute after the input method is complete.</param>
		/// <param name="state">user supplied object or value to be passed to the callback function.</param>
		/// <returns>Returns the <see cref="IAsyncResult"/> that can be used to check the progress accordingly.</returns>
		public static IAsyncResult BeginMethod(Action method, AsyncCallback callback, object state)
		{
			// Checked here on the calling thread, so a null delegate fails at once instead of
			// surfacing later from the worker.
			if (method == null)
			{
				throw new ArgumentNullException("Method");
			}

			var result = new AsyncResultBase(callback, state);
			// The work runs on a thread-pool thread, and this returns before it starts; the
			// callback runs on that same worker thread once the method ends.
			ThreadPool.QueueUserWorkItem(s => InvokeMethod(result, method));
			return result;
		}

		/// <summary>
		/// CallBack method for a method with input and no output/return parameter.
		/// </summary>
		/// <typeparam name="T">Datatype for the input paraneter.</typeparam>
		/// <param name="method">The pointer to the method to be invoked.</param>
		/// <param name="input">A parameter that will usd in the execution of input parameter .</param>
		/// <param name="callback">The callback function that will excute after the input method is complete.</param>
		/// <param name="state">user supplied object or value to be passed to the callback function.</param>
		/// <returns>Returns the <see cref="IAsyncResult"/> that can be used to check the progress accordingly.</returns>
		public static IAsyncResult BeginMethod<T>(Action<T> method, T input, AsyncCallback callback, object state)
		{
			if (method == null)
			{
				throw new ArgumentNullException("Method");
			}

			var result = new AsyncResultBase(callback, state);
			// The input is captured by the lambda when this is queued, so for a reference type the
			// worker sees any later change the caller makes to that object.
			ThreadPool.QueueUserWorkItem(s => InvokeMethod(result, method, input));
			return result;
		}
        #endregion

		#region Func<TResult> version 
		/// <summary>
		/// CallBack method for a method with no input but has an output.
		/// </summary>
		/// <typeparam name="TResult">Datatype for the output parameter.</typeparam>
		/// <param name="method">The pointer to the method to be invoked.</param>
		/// <param name="callback">The callback function that will excute after the input method is complete.</param>
		/// <param name="state">user supplied object or value to be passed to the callback function.</param>
		/// <returns>Returns the <see cref="IAsyncResult"/> that can be used to check the progress accordingly.</returns>
		public static IAsyncResult BeginMethod<TResult>(Func<TResult> method, AsyncCallback callback, object state)
		{
			if (method == null)
			{
				throw new ArgumentNullException("Method");
			}

			// AsyncResult<TResult> is used so EndMethod<TResult> can cast back to it; pairing this
			// with the non-generic EndMethod only waits and drops the value.
			var result = new AsyncResult<TResult>(callback, state);
			ThreadPool.QueueUserWorkItem(s => InvokeMethod(result, method));
			return result;
		}

		/// <summary>
		/// CallBack method for a method with input and has an output.
		/// </summary>
		/// <typeparam name="T">Datatype for the input.</typeparam>
		/// <typeparam name="TResult">Datatype of the  output.</typeparam>
		/// <param name="method">The pointer to the method to be invoked.</param>
		/// <param name="input">A parameter that will usd in the execution of input parameter .</param>
		/// <param name="callback">The callback function that will excute after the input method is complete.</param>
		/// <param name="state">user supplied object or value to be passed to the callback function.</param>
		/// <returns>Returns the <see cref="IAsyncResult"/> that can be used to check the progress accordingly.</returns>
		public static IAsyncResult BeginMethod<T, TResult>(Func<T, TResult> method, T input, AsyncCallback callback, object state)
		{
			if (method == null)
			{
				throw new ArgumentNullException("method");
			}

			var result = new AsyncResult<TResult>(callback, state);
			ThreadPool.QueueUserWorkItem(s => InvokeMethod(result, method, input));
			return result;
		}

		/// <summary>
		/// CallBack method for a method with 2 input and has an output.
		/// </summary>
		/// <typeparam name="T1">Datatype for the first input.</typeparam>
		/// <typeparam name="T2">Datatype for the second input.</typeparam>
		/// <typeparam name="TResult">Datatype of the  output.</typeparam>
		/// <param name="method">The pointer to the method to be invoked.</param>
		/// <param name="input1">A parameter that will usd in the execution of input parameter .</param>
		/// <param name="input2">A second parameter that will usd in the execution of input parameter .</param>
		/// <param name="callback">The callback function that will excute after the input method is complete.</param>
		/// <param name="state">user supplied object or value to be passed to the callback function.</param>
		/// <returns>Returns the <see cref="IAsyncResult"/> that can be used to check the progress accordingly.</returns>
		public static IAsyncResult BeginMethod<T1, T2, TResult>(Func<T1, T2, TResult> method, T1 input1, T2 input2, AsyncCallback callback, object state)
		{
			if (method == null)
			{
				throw new ArgumentNullException("Method");
			}

			var result = new AsyncResult<TResult>(callback, state);
			ThreadPool.QueueUserWorkItem(s => InvokeMethod(result, method, input1, input2));
			return result;
		}

		/// <summary>
		/// CallBack method for a method with 3 input and has an output.
		/// </summary>
		/// <typeparam name="T1">Datatype for the first input.</typeparam>
		/// <typeparam name="T2">Datatype for the second input.</typeparam>
		/// <typeparam name="T3">Datatype for the third input.</typeparam>
		/// <typeparam name="TResult">Datatype of the  output.</typeparam>
		/// <param name="method">The pointer to the method to be invoked.</param>
		/// <param name="input1">A parameter that will usd in the execution of input parameter .</param>
		/// <param name="input2">A second parameter that will usd in the execution of input parameter .</param>
		/// <param name="input3">A third parameter that will usd in the execution of input parameter .</param>
		/// <param name="callback">The callback function that will excute after the input method is complete.</param>
		/// <param name="state">user supplied object or value to be passed to the callback function.</param>
		/// <returns>Returns the <see cref="IAsyncResult"/> that can be used to check the progress accordingly.</returns>
		public static IAsyncResult BeginMethod<T1, T2, T3, TResult>(Func<T1, T2, T3, TResult> method, T1 input1, T2 input2, T3 input3, AsyncCallback callback, object state)
		{
			if (method == null)
			{
				throw new ArgumentNullException("Method");
			}

			var result = new AsyncResult<TResult>(callback, state);
			ThreadPool.QueueUserWorkItem(s => InvokeMethod(result, method, input1, input2, input3));
			return result;
		}
		#endregion

		#region Action<T1, T2>

		/// <summary>
		/// CallBack method for a method with 2 input and has no output.
		/// </summary>
		/// <typeparam name="T1">Datatype for the first input.</typeparam>
		/// <typeparam name="T2">Datatype for the second input.</typeparam>
		/// <param name="method">The pointer to the method to be invoked.</param>
		/// <param name="input1">A parameter that will usd in the execution of input parameter .</param>
		/// <param name="input2">A second parameter that will usd in the execution of input parameter .</param>
		/// <param name="callback">The callback function that will excute after the input method is complete.</param>
		/// <param name="state">user supplied object or value to be passed to the callback function.</param>
		/// <returns>Returns the <see cref="IAsyncResult"/> that can be used to check the progress accordingly.</returns>
		public static IAsyncResult BeginMethod<T1, T2>(Action<T1, T2> method, T1 input1, T2 input2, AsyncCallback callback, object state)
		{
			if (method == null)
			{
				throw new ArgumentNullException("method");
			}

			var result = new AsyncResultBase(callback, state);
			ThreadPool.QueueUserWorkItem(s => InvokeMethod(result, method, input1, input2));
			return result;
		}

		/// <summary>
		/// CallBack method for a method with 3 input and has no output.
		/// </summary>
		/// <typeparam name="T1">Datatype for the first input.</typeparam>
		/// <typeparam name="T2">Datatype for the second input.</typeparam>
		/// <typeparam name="T3">Datatype for the third input.</typeparam>
		/// <param name="method">The pointer to the method to be invoked.</param>
		/// <param name="input1">A parameter that will usd in the execution of input parameter .</param>
		/// <param name="input2">A second parameter that will usd in the execution of input parameter .</param>
		/// <param name="input3">A third parameter that will usd in the execution of input parameter .</param>
		/// <param name="callback">The callback function that will excute after the input method is complete.</param>
		/// <param name="state">user supplied object or value to be passed to the callback function.</param>
		/// <returns>Returns the <see cref="IAsyncResult"/> that can be used to check the progress accordingly.</returns>
		public static IAsyncResult BeginMethod<T1, T2, T3>(Action<T1, T2, T3> method, T1 input1, T2 input2, T3 input3, AsyncCallback callback, object state)
		{
			if (method == null)
			{
				throw new ArgumentNullException("Method");
			}

			var result = new AsyncResultBase(callback, state);
			ThreadPool.QueueUserWorkItem(s => InvokeMethod(result, method, input1, input2, input3));
			return result;
		}
		#endregion

		/// <summary>
		/// Blocks until the queued method ends and rethrows any exception it raised. The cast means
		/// only results made by BeginMethod are accepted.
		/// </summary>
		public static void EndMethod(IAsyncResult asyncResult)
		{
			if (asyncResult == null)
			{
				throw new ArgumentNullException("Async result");
			}
			((AsyncResultBase)asyncResult).WaitForCompletion();
		}

		/// <summary>
		/// Must be given a result from a Func overload with the same TResult, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static TResult EndMethod<TResult>(IAsyncResult asyncResult)
		{
			if (asyncResult == null)
			{
				throw new ArgumentNullException("Async result");
			}

			// GetResult waits first, so this blocks the caller until the worker calls Complete.
			return ((AsyncResult<TResult>)asyncResult).GetResult();
		}

		#region Invokers

		/// <summary>
		/// Every exception is caught and handed to the result, because an exception left unhandled
		/// on a thread-pool thread would end the process.
		/// </summary>
		private static void InvokeMethod(AsyncResultBase result, Action method)
		{
			try
			{
				method();
			}
			catch (Exception ex)
			{
				result.Complete(ex, false);
				// Return here so Complete is not called a second time, which would throw because a
				// result can be set only once.
				return;
			}

			result.Complete(null, false);
		}

		private static void InvokeMethod<T>(AsyncResultBase result, Action<T> method, T input)
		{
			try
			{
				method(input);
			}
			catch (Exception ex)
			{
				result.Complete(ex, false);
				return;
			}

			result.Complete(null, false);	
		}

		private static void InvokeMethod<T1, T2>(AsyncResultBase result, Action<T1, T2> method, T1 input1, T2 input2)
		{
			try
			{
				method(input1, input2);
			}
			catch (Exception ex)
			{
				result.Complete(ex, false);
				return;
			}

			result.Complete(null, false);
		}

		/// <summary>
		/// Complete sits inside the try here, so an exception thrown by the callback it runs is
		/// caught and passed to a second Complete, which then throws InvalidOperationException on
		/// the worker.
		/// </summary>
		private static void InvokeMethod<T1, T2, T3>(AsyncResultBase result, Action<T1, T2, T3> method, T1 input1, T2 input2, T3 input3)
		{
			try
			{
				method(input1, input2, input3);
				result.Complete(null, false);
			}
			catch (Exception ex)
			{
				result.Complete(ex, false);
			}
		}
	
		/// <summary>
		/// The return value is not used by the queued lambda; the caller reads the value through
		/// the result object.
		/// </summary>
		private static TResult InvokeMethod<TResult>(AsyncResult<TResult> result, Func<TResult> method)
		{
			Exception exception = null;
			TResult returnValue;
			try
			{
				returnValue = method();
			}
			catch (Exception e)
			{
				exception = e;
				returnValue = default(TResult);
			}

			// Complete is called outside the try, so an exception thrown by the callback is not
			// reported as the method's own failure.
			if (exception != null)
			{
				((AsyncResultBase)result).Complete(exception, false);
			}
			else
			{
				result.Complete(returnValue, false);
			}

			return returnValue;
		}

		private static TResult InvokeMethod<T, TResult>(AsyncResult<TResult> result, Func<T, TResult> method, T input)
		{
			Exception exception = null;
			TResult returnValue;
			try
			{
				returnValue = method(input);
			}
			catch (Exception e)
			{
				exception = e;
				returnValue = default(TResult);
			}

			if (exception != null)
			{
				((AsyncResultBase)result).Complete(exception, false);
			}
			else
			{
				result.Complete(returnValue, false);
			}

			return returnValue;
		}

		private static TResult InvokeMethod<T1, T2, TResult>(AsyncResult<TResult> result, Func<T1, T2, TResult> method, T1 input1, T2 input2)
		{
			var returnValue = default(TResult);
			try
			{
				returnValue = method(input1, input2);
				// Unlike the one- and no-input versions, this call is inside the try, so a
				// throwing callback leads to a second Complete and an InvalidOperationException.
				result.Complete(returnValue, false);
			}
			catch (Exception ex)
			{
				((AsyncResultBase)result).Complete(ex, false);
			}

			return returnValue;
		}

		private static TResult InvokeMethod<T1, T2, T3, TResult>(AsyncResult<TResult> result, Func<T1, T2, T3, TResult> method, T1 input1, T2 input2, T3 input3)
		{
			var returnValue = default(TResult);
			try
			{
				returnValue = method(input1, input2, input3);
				result.Complete(returnValue, false);
			}
			catch (Exception ex)
			{
				((AsyncResultBase)result).Complete(ex, false);
			}

			return returnValue;
		}
		#endregion
	}
}
