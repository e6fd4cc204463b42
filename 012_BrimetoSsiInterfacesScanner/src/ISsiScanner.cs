using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Brimeto.Ssi.Interfaces.Utilities.Time;


namespace Brimeto.Ssi.Interfaces.Scanner
{
	/// <summary>
	/// Interface for using a scanner
	/// </summary>
	public interface ISsiScanner : ISsiInterface
	{
		#region Events

		/// <summary>
		/// Event is fired when the scanner changed state.
		/// </summary>
		/// <remarks>
		/// To listen on this event one has to <see cref="SsiNativePlugin.Listen"/> for <see cref="InterfaceTypeScanner.Scanner"/> interface. 
		/// </remarks>
		/// <seealso cref="ISsiScanner.StartScan"/>
		event EventHandler<ScanStateChangeEventArgs> ScanStateChanged;

		/// <summary>
		/// Event is fired when the scanner delivers scanned points.
		/// </summary>
		/// <remarks>
		/// To listen on this event one has to <see cref="SsiNativePlugin.Listen(InterfaceType)"/> for <see cref="InterfaceTypeScanner.Scanner"/> interface.
		/// </remarks>
		/// <seealso cref="ISsiScanner.StartScan"/>
		event EventHandler<ScanDataEventArgs> ScanData;

		/// <summary>
		/// Event is fired to report scan progress.
		/// </summary>
		/// <remarks>
		/// To listen on this event one has to <see cref="SsiNativePlugin.Listen"/> for <see cref="InterfaceTypeScanner.Scanner"/> interface.
		/// </remarks>
		/// <seealso cref="ISsiScanner.StartScan"/>
		event EventHandler<ScanProgressEventArgs> ScanProgress;
		#endregion

		#region Commands

		#region StartScan

		/// <summary>
		/// Gets the current scanning state of the scanner
		/// </summary>
		ScanState ScanningState
		{
			// Completion and errors of the Begin methods must be polled here, since their End
			// methods cannot report them.
			get;
		}

		/// <summary>
		/// Starts a scan which will be performed until stopped. 
		/// </summary>
		/// <param name="scanParameter">Scan Parameters</param>
		void StartScan(IScanParameter scanParameter);

		/// <summary>
		/// Begin a asynchronous request to start a scan with a provided set of parameters.
		/// </summary>
		/// <param name="scanParameter">Scan Parameters</param>
		/// <param name="callback">An <see cref="T:System.AsyncCallback" /> delegate that is executed when <see cref="BeginStartScan(IScanParameter, System.AsyncCallback, System.Object)" /> completes.</param>
		/// <param name="state">A user-provided object that distinguishes this particular asynchronous read request from other requests.</param>
		/// <returns>An IAsyncResult that represents the asynchronous call.</returns>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		IAsyncResult BeginStartScan(IScanParameter scanParameter, AsyncCallback callback, Object state);

		/// <summary>
		/// Begin a asynchronous request to start a scan with a provided set of parameters.
		/// </summary>
		/// <param name="scanParameter">Scan Parameters</param>
		/// <param name="callback">An <see cref="T:System.AsyncCallback" /> delegate that is executed when <see cref="BeginStartScan(IScanParameter, System.AsyncCallback)" /> completes.</param>
		/// <returns>An IAsyncResult that represents the asynchronous call.</returns>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		IAsyncResult BeginStartScan(IScanParameter scanParameter, AsyncCallback callback);

		/// <summary>
		/// Handle the end of an asynchronous StartScan request.
		/// </summary>
		/// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		void EndStartScan(IAsyncResult asyncResult);

		#endregion

		#region StopScan
		/// <summary>
		/// Stops a scan which was started with <see cref="StartScan(IScanParameter)"/>.
		/// </summary>
		void StopScan();

		/// <summary>
		/// Begin a asynchronous request to stop a scan.
		/// </summary>
		/// <param name="callback">An <see cref="T:System.AsyncCallback" /> delegate that is executed when <see cref="BeginStopScan(System.AsyncCallback,System.Object)" /> completes.</param>
		/// <param name="state">A user-provided object that distinguishes this particular asynchronous read request from other requests.</param> 
		/// <returns>An IAsyncResult that represents the asynchronous call.</returns>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		IAsyncResult BeginStopScan(AsyncCallback callback, Object state);

		/// <summary>
		/// Begin a asynchronous request to stop a scan.
		/// </summary>
		/// <param name="callback">An <see cref="T:System.AsyncCallback" /> delegate that is executed when <see cref="BeginStopScan(System.AsyncCallback)" /> completes.</param> 
		/// <returns>An IAsyncResult that represents the asynchronous call.</returns>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		IAsyncResult BeginStopScan(AsyncCallback callback);

		/// <summary>
		/// Handle the end of an asynchronous StopScan request.
		/// </summary>
		/// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		void EndStopScan(IAsyncResult asyncResult);

		#endregion

		#region SuspendScan
		/// <summary>
		/// Suspends a scan which was started with <see cref="StartScan(IScanParameter)"/>.
		/// </summary>
		void SuspendScan();

		/// <summary>
		/// Begin a asynchronous request to suspend a scan.
		/// </summary>
		/// <param name="callback">An <see cref="T:System.AsyncCallback" /> delegate that is executed when <see cref="BeginSuspendScan(System.AsyncCallback,System.Object)" /> completes.</param>
		/// <param name="state">A user-provided object that distinguishes this particular asynchronous read request from other requests.</param> 
		/// <returns>An IAsyncResult that represents the asynchronous call.</returns>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		IAsyncResult BeginSuspendScan(AsyncCallback callback, Object state);

		/// <summary>
		/// Begin a asynchronous request to suspend a scan.
		/// </summary>
		/// <param name="callback">An <see cref="T:System.AsyncCallback" /> delegate that is executed when <see cref="BeginSuspendScan(System.AsyncCallback)" /> completes.</param> 
		/// <returns>An IAsyncResult that represents the asynchronous call.</returns>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		IAsyncResult BeginSuspendScan(AsyncCallback callback);

		/// <summary>
		/// Handle the end of an asynchronous SuspendScan request.
		/// </summary>
		/// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		void EndSuspendScan(IAsyncResult asyncResult);

		#endregion

		#region ResumeScan
		/// <summary>
		/// Resumes a scan which was started with <see cref="StartScan(IScanParameter)"/>.
		/// </summary>
		void ResumeScan();

		/// <summary>
		/// Begin a asynchronous request to resume a scan.
		/// </summary>
		/// <param name="callback">An <see cref="T:System.AsyncCallback" /> delegate that is executed when <see cref="BeginResumeScan(System.AsyncCallback,System.Object)" /> completes.</param>
		/// <param name="state">A user-provided object that distinguishes this particular asynchronous read request from other requests.</param> 
		/// <returns>An IAsyncResult that represents the asynchronous call.</returns>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		IAsyncResult BeginResumeScan(AsyncCallback callback, Object state);

		/// <summary>
		/// Begin a asynchronous request to resume a scan.
		/// </summary>
		/// <param name="callback">An <see cref="T:System.AsyncCallback" /> delegate that is executed when <see cref="BeginResumeScan(System.AsyncCallback)" /> completes.</param> 
		/// <returns>An IAsyncResult that represents the asynchronous call.</returns>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		IAsyncResult BeginResumeScan(AsyncCallback callback);

		/// <summary>
		/// Handle the end of an asynchronous ResumeScan request.
		/// </summary>
		/// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
		/// <remarks>No asyncronous version of endMethod available in SSI low level interface: use Interface.Scanner.ScanningState to query Interface.Scanner for finish and exceptions which has occured.</remarks>
		void EndResumeScan(IAsyncResult asyncResult);

		#endregion
		#endregion

		/// <summary>
		/// Creates an instance of <see cref="IScanParameter"/> for the scanner.
		/// </summary>
		/// <returns>New Scan Parameter</returns>
		IScanParameter CreateScanParameter();		
	}
}
