/*
 * Extends the general instrument accuracy with angle accuracies and an EDM distance accuracy given
 * as an additive constant plus a scale factor.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.InstrumentAccuracies
{
    public interface IInstrumentAccuracyTotalStation : Brimeto.Ssi.Interfaces.InstrumentAccuracies.IInstrumentAccuracy
    {
        double HorizontalAngleAccuracy { get; }

        double VerticalAngleAccuracy { get; }

        double EDMAccuracyAdditionConstant { get; }

        double EDMAccuracyScaleFactor { get; }
    }
}
