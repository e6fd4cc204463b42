namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Provides information about the collimation error of an instrument.
    /// </summary>
    public interface ICollimationError : IInstrumentError
    {
        /// <summary>
        /// Horizontal component of the collimation error.
        /// </summary>
        double HorizontalAngle { get; }

        /// <summary>
        /// Vertical component of the collimation error.
        /// </summary>
        double VerticalAngle { get; }
    }
}
