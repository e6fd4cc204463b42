using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Time;

namespace Brimeto.Ssi.Interfaces.Scanner
{
	/// <summary>
	/// Interface to set the parameters for a scan
	/// </summary>
	public interface IScanParameter
	{
		/// <summary>
		/// Resolution of the Scan.
		/// </summary>
		/// <remarks>An assignment will fail if the resolution used is not supported of the scanner</remarks>
		IScanResolution Resolution
		{
			// The setter may throw for a resolution the scanner does not support; read
			// ListAllScanResolutionTypes first.
			get;
			// Creating a resolution with CreateScanResolution does not make it valid; only types
			// listed as supported are accepted.
			set;
		}

		/// <summary>
		/// Get or set the Scan Frame.
		/// </summary>
		/// <remarks>An assignment will fail if the frame used is not supported of the scanner</remarks>
		IFrame Frame
		{
			// The setter may throw for a frame type not returned by ListAllFrameTypes.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the format of the point set.
		/// </summary>
		/// <remarks>An assignment will fail if the format of the point set is not supported of the scanner</remarks>
		Brimeto.Ssi.Interfaces.Scanner.Points.PointFormatType PointFormatType
		{
			// The chosen format decides which point class arrives in ScanData, for example
			// CartesianCoordinatesAndLuminance gives points carrying a luminance byte.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a file name and path to save the scan to.
		/// </summary>
		/// <remarks>
		/// If this is an empty string the point set are received via the Scanner.ScanQueue.
		/// </remarks>
		string ScanFilePath
		{
			// An empty string selects streaming delivery instead of writing a file.
			get;
			set;
		}

		/// <summary>
		/// Return a collection of all scan ResolutionTypes supported
		/// </summary>
		/// <returns></returns>
		IEnumerable<ResolutionType> ListAllScanResolutionTypes();

		/// <summary>
		/// Create a scan resolution.
		/// </summary>
		/// <remarks>Resolution created will not be supported unless it is allowed in ListAllScanResolutionTypes().</remarks>
		/// <param name="resolutionType">type of resolution to create</param>
		/// <returns>a new resulution</returns>
		IScanResolution CreateScanResolution(ResolutionType resolutionType);

		/// <summary>
		/// Return a collection of all scan FrameTypes supported
		/// </summary>
		/// <returns></returns>
		IEnumerable<FrameType> ListAllFrameTypes();

		/// <summary>
		/// Create a scan frame.
		/// </summary>
		/// <remarks>Frame created will not be supported unless it is allowed in ListAllFrameTypes().</remarks>
		/// <param name="scanFrameType">type of frame to create</param>
		/// <returns>a new frame</returns>
		IFrame CreateScanFrame(FrameType scanFrameType);

		/// <summary>
		/// Return a collection of all ScanPointFormatTypes supported
		/// </summary>
		/// <returns></returns>
		IEnumerable<Brimeto.Ssi.Interfaces.Scanner.Points.PointFormatType> ListAllPointFormatTypes();

		/// <summary>
		/// Begin a asynchronous request for an estimate from using the current scan parameters.
		/// </summary>
		/// <param name="callback">An <see cref="T:System.AsyncCallback" /> delegate that is executed when <see cref="BeginEstimateScan(System.AsyncCallback,System.Object)" /> completes.</param>
		/// <param name="state">A user-provided object that distinguishes this particular asynchronous read request from other requests.</param>
		/// <returns>An IAsyncResult that represents the asynchronous call.</returns>
		IAsyncResult BeginEstimateScan(AsyncCallback callback, Object state);

		/// <summary>
		/// Waits for the pending asynchronous scan estimate to complete.
		/// </summary>
		/// <param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
		/// <returns>The asynchronously computed scan estimate.</returns>
		IScanEstimate EndEstimateScan(IAsyncResult asyncResult);

		/// <summary>
		/// Request synchronously an estimate from the scanner using the current scan parameters
		/// </summary>
		/// <returns></returns>
		IScanEstimate EstimateScan();

	}
}
