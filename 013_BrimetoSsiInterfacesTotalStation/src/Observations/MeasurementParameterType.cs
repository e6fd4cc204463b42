namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Spedifies all measurement parameter types.
    /// </summary>
    public enum MeasurementParameterType
    {
        /// <summary>
        /// Pass one of these to CreateMeasurementParameter. Each value matches an
        /// IMeasurementParameter subtype.
        /// </summary>
        DistancePrecision, 
        DirectionalPrecision, 
        Mode
    }
}
