/*
 * Immutable panorama progress snapshot: completed and total image counts, a time estimate, and a
 * percentage derived from the counts.
 */
using Brimeto.Ssi.Interfaces.Utilities.Time;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Panorama 
{
	public class PanoramaEstimate : IPanoramaEstimate
	{
		public PanoramaEstimate(int completed, int total, ITimeEstimate timeEstimate)
		{
			ImagesCompleted = completed;
			ImagesTotal = total;
			TimeEstimate = timeEstimate;
		}

		public int ImagesCompleted { get; private set; }

		public int ImagesTotal { get; private set; }

		public ITimeEstimate TimeEstimate { get; private set; }

		public int Progress
		{
			get
			{
				// A zero total returns 0 instead of dividing by zero.
				if (ImagesTotal == 0)
				{
					return 0;
				}
				// Integer division truncates: 2 of 3 gives 200 / 3 = 66.
				return (100 * ImagesCompleted) / ImagesTotal;
			}
		}
	}
}
