using System;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Brimeto.Ssi.Interfaces.Scanner.Points;

namespace Brimeto.Ssi.Interfaces.Scanner
{
	/// <summary>
	/// Event Arguments for Scan Status events.
	/// </summary>
	public class ScanStatusEventArgs : EventArgs
	{
		#region Properties

		/// <summary>
		/// Null means no estimate is available; this class mirrors ScanProgressEventArgs field for
		/// field.
		/// </summary>
		private IScanEstimate _estimate;
		/// <summary>
		/// Gets an estimate of the time it will take to perform the scan or <c>null</c> if the estimate is not available.
		/// </summary>
		/// <remarks>
		/// Returns <c>null</c> if no estimate is available or when an estimate is not feasible.
		/// </remarks>
		/// <seealso cref="IScanParameter.EstimateScan"/>
		public IScanEstimate Estimate
		{
			get { return _estimate; }
			private set { _estimate = value; }
		}

		/// <summary>
		/// Kept within 0 to 1 by the checked constructors.
		/// </summary>
		private double _percentageDone;
		/// <summary>
		/// Gets a percentage value between 0 and 1 indicating the completeness of the scan.
		/// </summary>
		/// <remarks>
		/// A value of 1 does not necessarily mean that the scanner has finished scanning. It rather indicates 
		/// the part of the scan that has been completed.
		/// </remarks>
		public double PercentageDone
		{
			get { return _percentageDone; }
			private set { _percentageDone = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="ScanStatusEventArgs"/> class.
		/// </summary>
		public ScanStatusEventArgs()
		{
			Estimate = null;
			PercentageDone = 0;
		}

		/// <summary>
		/// Initializes a new instance of <see cref="ScanStatusEventArgs"/> class.
		/// </summary>
		/// <param name="scanEstimate">The estimate to use to initialize the percentage, mustn't be null</param>
		/// <param name="percentage">The associated percentage</param>
		public ScanStatusEventArgs(IScanEstimate scanEstimate, double percentage)
		{
			// This overload always leaves Estimate non-null; pass only the percentage when no
			// estimate exists.
			if (null == scanEstimate)
			{
				throw new ArgumentNullException("scanEstimate", "Use another constructor");
			}
			// Inclusive bounds: 0 and 1 are valid. NaN passes because every comparison with it is
			// false.
			if (percentage < 0 || percentage > 1)
			{
				throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 1");
			}

			Estimate = scanEstimate;
			PercentageDone = percentage;
		}

		/// <summary>
		///  Initializes a new instance of <see cref="ScanStatusEventArgs"/> class
		/// that report progress without an estimate
		/// </summary>
		/// <param name="percentage">The percentage we want to use</param>
		public ScanStatusEventArgs(double percentage)
		{
			// Same inclusive range check as the overload that takes an estimate.
			if (percentage < 0 || percentage > 1)
			{
				throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 1");
			}

			Estimate = null;
			PercentageDone = percentage;
		}
		#endregion
	}

}
