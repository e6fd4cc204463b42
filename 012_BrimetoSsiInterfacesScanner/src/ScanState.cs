namespace Brimeto.Ssi.Interfaces.Scanner
{
	/// <summary>
	/// Represents the state a scanner can be in.
	/// </summary>
	/// <remarks>
	/// Transition States are Starting, Stopping, Suspending and Resuming
	/// </remarks>
	public enum ScanState
	{
		/// <summary>
		/// The scanner is idle. It can be reconfigured and/or SsiScanner.Scan can be called. 
		/// This states corresponds to Grounded state in SN.
		/// </summary>
		Idle =0,
		/// <summary>
		/// When a scan is started, a scanner goes thru the starting state. When scan started 
		/// an error causes the scanner to return to Grounded state.
		/// </summary>
		Starting =1,
		/// <summary>
		/// The scanner is busy.  A scan is running or the scanner is moving to a 
		/// new position.  A scan may be stopped by calling SsiScanner.StopScan.
		/// </summary>
		Running =2,
		/// <summary>
		/// A scanner goes into this state when there is a call to SsiScanner.SuspendScan.
		/// </summary>
		Suspending = 3,
		/// <summary>
		/// After the transition from SUSPENDING, the scanner enters in Suspend state. 
		/// A scanner can be resumed by calling SsiScanner.Resume 
		/// </summary>
		Suspended = 4,
        /// <summary>
        /// After SsiScanner.Resume, the scanner enters in the Resuming state, and switch back to SCANNER_RUNNING_IN_PROGRESS when a Scan has resume.
        /// A scanner will also enter this state when resumed by a hardware button press.
        /// </summary>
        Resuming = 5,
		/// <summary>
		/// When a scan is stopped, a scanner goes thru the stopping state.  The scanner returns to Idle state upon 
		/// successful completion of stopping.
		/// </summary>
		Stopping = 6,
	}
}
