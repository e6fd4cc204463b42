using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Utilities.Time;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Class for scanning progress info
    /// </summary>
    public class ScanEstimate : IScanEstimate
    {
        /// <summary>
        /// Scanning time estimation
        /// </summary>
        private ITimeEstimate _timeEstimate;

        /// <summary>
        /// the number of points which remain to be scanned at the moment of estimation
        /// </summary>
        private int _pointsNumberRemaining;

        /// <summary>
        /// the number of scan which have been already scanned by moment of estimation
        /// </summary>
        private int _pointsNumberScanned;

        /// <summary>
        /// the number of points which will be obtained after scan
        /// </summary>
        private int _pointsNumberPredicted;

        /// <summary>
        /// empty constructor
        /// </summary>
        public ScanEstimate()
        {
            // An empty estimate still holds a TimeEstimate object rather than null, so
            // TimeEstimate can be read without a null check.
            TimeEstimate = new TimeEstimate();
            PointsNumberScanned = 0;
            PointsNumberRemaining = 0;
            PointsNumberPredicted = 0;
        }

        /// <summary>
        /// The counts are stored as given; nothing checks that scanned plus remaining equals
        /// predicted, or that the counts are not negative.
        /// </summary>
        public ScanEstimate(TimeEstimate timeEstimate, int scanned, int remaining, int predicted)
        {
            TimeEstimate = timeEstimate;
            PointsNumberScanned = scanned;
            PointsNumberRemaining = remaining;
            PointsNumberPredicted = predicted;
        }

        /// <summary>
        /// This builds a forecast before scanning: scanned and remaining are zero and only the
        /// predicted total is set, for example 10 minutes and 500000 points.
        /// </summary>
        public ScanEstimate(System.TimeSpan predictedTime, int predictedPoints)
        {
            TimeEstimate = new TimeEstimate(predictedTime);
            PointsNumberScanned = 0;
            PointsNumberRemaining = 0;
            PointsNumberPredicted = predictedPoints;
        }

        /// <summary>
        /// Scanning time estimation
        /// </summary>
        public ITimeEstimate TimeEstimate { get { return _timeEstimate; } private set { _timeEstimate = value; } }

        /// <summary>
        /// the number of points which remain to be scanned at the moment of estimation
        /// </summary>
        public int PointsNumberRemaining { get { return _pointsNumberRemaining; } private set { _pointsNumberRemaining = value; } }
        /// <summary>
        /// the number of scan which have been already scanned by moment of estimation
        /// </summary>
        public int PointsNumberScanned { get { return _pointsNumberScanned; } private set { _pointsNumberScanned = value; } }
        /// <summary>
        /// the number of points which will be obtained after scan
        /// </summary>
        public int PointsNumberPredicted { get { return _pointsNumberPredicted; } private set { _pointsNumberPredicted = value; } }
    }
}
