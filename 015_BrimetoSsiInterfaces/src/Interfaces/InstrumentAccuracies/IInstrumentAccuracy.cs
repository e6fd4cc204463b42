namespace Brimeto.Ssi.Interfaces.InstrumentAccuracies
{
    /// <summary>
    /// The accuracy of an instrument; sub-interfaces per instrument kind give the figures.
    /// </summary>
    public interface IInstrumentAccuracy
    {
    }
}
