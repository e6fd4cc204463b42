using Brimeto.Ssi.Interfaces.Utilities.Time;

namespace Brimeto.Ssi.Interfaces.Scanner
{
	/// <summary>
	/// Estimate of the duration and the number of points of a scan.
	/// </summary>
	public interface IScanEstimate
	{
		/// <summary>
		/// Gets the estimate of the time of the scan.
		/// </summary>
		ITimeEstimate TimeEstimate
		{
			get;
		}

		/// <summary>
		/// Gets the number of points that remain to be scanned.
		/// </summary>
		int PointsNumberRemaining
		{
			// Together with PointsNumberScanned this describes progress; no relation among the
			// three counts is enforced by this interface.
			get;
		}

		/// <summary>
		/// Gets the number of points already scanned.
		/// </summary>
		int PointsNumberScanned
		{
			get;
		}

		/// <summary>
		/// Gets the predicted total number of points.
		/// </summary>
		int PointsNumberPredicted
		{
			// Declared as int, so a predicted count above int.MaxValue cannot be represented.
			get;
		}
	}
}
