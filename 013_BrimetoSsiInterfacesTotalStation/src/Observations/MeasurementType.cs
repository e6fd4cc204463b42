namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides instrument measurement types.
    /// </summary>
    public enum MeasurementType
    {
        /// <summary>
        /// The horizontal and vertical angle measurement type.
        /// </summary>
        Angles, 
        /// <summary>
        /// The horizontal angle, vertical angle, and slope distance measurement type.
        /// </summary>
        AnglesAndDistance
    }
}
