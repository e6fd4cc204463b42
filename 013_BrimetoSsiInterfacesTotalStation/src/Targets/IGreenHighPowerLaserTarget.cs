namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// The green high power laser used as a target.
    /// </summary>
    public interface IGreenHighPowerLaserTarget : ITarget
    {
        /// <summary>
        /// Gets or sets the laser mode.
        /// </summary>
        GreenHighPowerLaserMode LaserMode { get; set; }

        /// <summary>
        /// Gets or sets the distance.
        /// </summary>
        double Distance { get; set; }

        /// <summary>
        /// Gets the state of the laser.
        /// </summary>
        GreenHighPowerLaserState State { get; }
    }
}
