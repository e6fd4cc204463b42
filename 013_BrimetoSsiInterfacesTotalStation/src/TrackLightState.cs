namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Specifies available track light states.
    /// </summary>
    public enum TrackLightState
    {
        /// <summary>
        /// Value 0, so a default TrackLightState means On.
        /// </summary>
        On = 0,
        Off = 1
    }
}
