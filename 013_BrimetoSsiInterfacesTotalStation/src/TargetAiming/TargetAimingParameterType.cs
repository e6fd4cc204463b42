namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// The kinds of target aiming parameter.
    /// </summary>
    public enum TargetAimingParameterType
    {
        /// <summary>
        /// See <see cref="ITargetAimingParameterLostTargetFollowTime"/>.
        /// </summary>
        LostTargetFollowTime
    }
}
