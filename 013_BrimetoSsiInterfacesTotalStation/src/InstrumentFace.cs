namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Specifies instrument face.
    /// </summary>
    public enum InstrumentFace
    {
        /// <summary>
        /// First face. Value 0 is also the default of this enum.
        /// </summary>
        Face1 = 0,
        Face2 = 1
    }
}
