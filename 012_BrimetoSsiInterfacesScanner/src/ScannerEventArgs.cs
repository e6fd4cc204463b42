using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.Interfaces.Scanner
{
	/// <summary>
	/// Event Arguments for Scan State Change events.
	/// </summary>
	public class ScanStateChangeEventArgs : EventArgs
	{
		#region Properties

		/// <summary>
		/// Assigned only through the private setter in the constructor, so the state cannot change
		/// after the event is raised.
		/// </summary>
		private ScanState _state;
		/// <summary>
		/// Gets State that the Scanner is changing to
		/// </summary>
		public ScanState State
		{
			get { return _state; }
			private set { _state = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Create a new ScanStateChangeEventArgs object
		/// </summary>
		/// <param name="state">State that the Scanner is changing to</param>
		public ScanStateChangeEventArgs(ScanState state)
		{
			// No range check is made; any ScanState value, including an undefined integer cast to
			// the enum, is accepted.
			this.State = state;
		}

		#endregion
	}

	/// <summary>
	/// Event Arguments for Scan Data events.
	/// </summary>
	public class ScanDataEventArgs : EventArgs
	{
		#region Properties

		private IEnumerable<I3DPoint> _pointSet;

		/// <summary>
		/// Gets New set of points that were scanned by the Scanner
		/// </summary>
		public IEnumerable<I3DPoint> PointSet
		{
			get { return _pointSet; }
			private set { _pointSet = value; }
		}

		private Brimeto.Ssi.Interfaces.Scanner.Points.PointFormatType _pointFormatType;

		/// <summary>
		/// Gets Format the point set is formatted as
		/// </summary>
		public Brimeto.Ssi.Interfaces.Scanner.Points.PointFormatType PointFormatType
		{
			get { return _pointFormatType; }
			private set { _pointFormatType = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Create a new ScanDataEventsArgs object
		/// </summary>
		/// <param name="points">The points</param>
		/// <param name="format">Format of the points</param>
		public ScanDataEventArgs(IEnumerable<I3DPoint> points, Brimeto.Ssi.Interfaces.Scanner.Points.PointFormatType format)
		{
			// Rejecting null here means PointSet is never null for a handler; an empty sequence is
			// still accepted and gives an empty collection.
			if (points == null) throw new ArgumentNullException("Points");
			else
			{
				// ToArray enumerates the caller's sequence once, right away, so a lazy query is
				// evaluated here and later changes to the source do not reach handlers. Wrapping
				// the array in a Collection exposes it as a list, not as an array a handler could
				// cast back.
				this.PointSet = new System.Collections.ObjectModel.Collection<I3DPoint>(points.ToArray());
				// The format is not checked against the point types in the set; the producer must
				// keep the two consistent.
				this.PointFormatType = format;
			}
		}

		#endregion
	}

	/// <summary>
	/// Event Arguments for Scan Progress events.
	/// </summary>
	public class ScanProgressEventArgs : EventArgs
	{
		#region Properties

		/// <summary>
		/// Null is a valid value here and means no estimate; handlers must check before use.
		/// </summary>
		private IScanEstimate _estimate;
		/// <summary>
		/// Gets an estimate of the time it will take to perform the scan, or <c>null</c> if the estimate is not available.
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
		/// Bounded to the range 0 to 1 by the checked constructors, so 0.25 means a quarter done,
		/// not 25 percent.
		/// </summary>
		private double _percentageDone;
		/// <summary>
		/// Gets a percentage value between 0 and 1 indicating the completeness of the scan.
		/// </summary>
		/// <remarks>
		/// A value of 1 does not necessarily mean that the scanner has finished scanning. It rather indicates 
		/// the part of the scan completed.
		/// </remarks>
		public double PercentageDone
		{
			get { return _percentageDone; }
			private set { _percentageDone = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ScanProgressEventArgs"/> class.
		/// </summary>
		public ScanProgressEventArgs()
		{
			// The default constructor reports no estimate and zero progress.
			Estimate = null;
			PercentageDone = 0;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ScanProgressEventArgs"/> class.
		/// </summary>
		/// <param name="scanEstimate">The estimate to use to initialize the percentage, mustn't be null</param>
		/// <param name="percentage">The associated percentage</param>
		public ScanProgressEventArgs(IScanEstimate scanEstimate, double percentage)
		{
			// A missing estimate is rejected here rather than stored, so this overload always
			// yields a non-null Estimate; the single-argument overload covers the no-estimate
			// case.
			if (null == scanEstimate)
			{
				throw new ArgumentNullException("scanEstimate", "Use another constructor.");
			}

			// Both ends are inclusive: 0 and 1 pass, while 1.01 or -0.01 throw. NaN fails both
			// comparisons and is accepted.
			if (percentage < 0 || percentage > 1)
			{
				throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 1.");
			}

			Estimate = scanEstimate;
			PercentageDone = percentage;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ScanProgressEventArgs"/> class
		/// that progress without an estimate
		/// </summary>
		/// <param name="percentage">The percentage we want to use</param>
		public ScanProgressEventArgs(double percentage)
		{
			// Same inclusive range as the two-argument constructor, with the same NaN behaviour.
			if (percentage < 0 || percentage > 1)
			{
				throw new ArgumentOutOfRangeException("percentage", "Should be between 0 and 1.");
			}

			Estimate = null;
			PercentageDone = percentage;
		}

		#endregion
	}
}
