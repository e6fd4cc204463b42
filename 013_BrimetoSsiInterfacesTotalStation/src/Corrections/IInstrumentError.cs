namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// An instrument error read with <see cref="ISsiCorrectionValues.GetError{TInstrumentError}"/>.
    /// </summary>
    public interface IInstrumentError
    {
    }
}
