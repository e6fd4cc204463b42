namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// How long (seconds) the instrument keeps following a lost target.
    /// </summary>
    public interface ITargetAimingParameterLostTargetFollowTime : ITargetAimingParameter
    {
        /// <summary>
        /// Gets or sets the time; it must lie within the minimum and maximum.
        /// </summary>
        double LostTargetFollowTime { get; set; }
        double LostTargetFollowTimeMinimum { get; }
        double LostTargetFollowTimeMaximum { get; }
    }
}
