namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// States of the green high power laser.
    /// </summary>
    public enum GreenHighPowerLaserState
    {
        Ok,
        Overheat,
        /// <summary>
        /// The laser needs service.
        /// </summary>
        InService
    }
}
