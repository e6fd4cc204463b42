using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// Represents the TrunnionAxisError.
    /// </summary>
    public class TrunnionAxisError : ITrunnionAxisError
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrunnionAxisError"/> class.
        /// </summary>
        /// <param name="angle"></param>
        public TrunnionAxisError(double angle)
        {
            // Angle has a public setter, unlike the other error types, so the value can change
            // after construction. CalibrationResultTrunnionAxisError inherits this setter.
            Angle = angle;
        }

        /// <summary>
        /// Gets or sets the Angle value.
        /// Should be the current collimation error stored in device.
        /// If not supported should return double.NaN
        /// </summary>
        public double Angle { get; set; }
    }
}
