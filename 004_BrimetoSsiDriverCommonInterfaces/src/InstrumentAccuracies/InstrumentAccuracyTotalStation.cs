using Brimeto.Ssi.Interfaces.TotalStation.InstrumentAccuracies;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentAccuracies
{
    /// <summary>
    /// Represents the accuracies of a total station.
    /// </summary>
    public class InstrumentAccuracyTotalStation : IInstrumentAccuracyTotalStation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InstrumentAccuracyTotalStation"/> class.
        /// </summary>
        /// <param name="horizontalAngleAccuracy"></param>
        /// <param name="verticalAngleAccuracy"></param>
        /// <param name="edmAccuracyConstant"></param>
        /// <param name="edmAccuracyScaleFactor"></param>
        public InstrumentAccuracyTotalStation(double horizontalAngleAccuracy, double verticalAngleAccuracy,
                                              double edmAccuracyConstant, double edmAccuracyScaleFactor)
        {
            // The four values are stored exactly as passed, and no units are enforced here. The
            // constructor parameter edmAccuracyConstant is stored in EDMAccuracyAdditionConstant.
            HorizontalAngleAccuracy = horizontalAngleAccuracy;
            VerticalAngleAccuracy = verticalAngleAccuracy;
            EDMAccuracyAdditionConstant = edmAccuracyConstant;
            // The scale factor is the distance-dependent part of the EDM accuracy and the addition
            // constant is the fixed part. Both are kept unchanged so that callers can combine
            // them.
            EDMAccuracyScaleFactor = edmAccuracyScaleFactor;
        }

        /// <summary>
        /// Returns the manufacturer's published angle accuracy in one direction when measuring in the horizontal plane.
        /// </summary>
        public double HorizontalAngleAccuracy { get; private set; }

        /// <summary>
        /// Returns the manufacturer's published angle accuracy in one direction when measuring in the vertical plane.
        /// </summary>

        public double VerticalAngleAccuracy { get; private set; }

        /// <summary>
        /// Gets the optimal EDM accuracy constant value.
        /// </summary>
        public double EDMAccuracyAdditionConstant { get; private set; }

        /// <summary>
        /// Gets the optimal EDM accuracy scale factor value.
        /// </summary>
        public double EDMAccuracyScaleFactor { get; private set; }
    }
}
