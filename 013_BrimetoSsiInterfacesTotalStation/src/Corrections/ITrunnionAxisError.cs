namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Provides information about the trunnion axis error of an instrument.
    /// </summary>
    public interface ITrunnionAxisError : IInstrumentError
    {
        /// <summary>
        /// Gets the angle.
        /// </summary>
        /// <value>
        /// The angle.
        /// </value>
        double Angle { get; }
    }
}
