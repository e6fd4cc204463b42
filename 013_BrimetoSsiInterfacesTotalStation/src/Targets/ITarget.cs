namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A target the instrument measures to. Each target kind has its own sub-interface.
    /// </summary>
    public interface ITarget
    {
        /// <summary>
        /// Gets the kind of this target.
        /// </summary>
        TargetType TargetType { get; }
    }
}
