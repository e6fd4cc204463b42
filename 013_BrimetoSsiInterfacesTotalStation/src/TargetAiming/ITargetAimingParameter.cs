namespace Brimeto.Ssi.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// A target aiming parameter; each <see cref="TargetAimingParameterType"/> has its own sub-interface.
    /// </summary>
    public interface ITargetAimingParameter
    {
        /// <summary>
        /// Gets the kind of this parameter.
        /// </summary>
        TargetAimingParameterType Type { get; }
    }
}
