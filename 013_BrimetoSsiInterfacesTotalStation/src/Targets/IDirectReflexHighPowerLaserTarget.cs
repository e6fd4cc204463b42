namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Direct reflex with the high power laser.
    /// </summary>
    public interface IDirectReflexHighPowerLaserTarget : IDirectReflexTarget
    {
        /// <summary>
        /// Gets the laser offset.
        /// </summary>
        double LaserOffset { get; }
    }
}
