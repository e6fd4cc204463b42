namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A lockable target of a given size.
    /// </summary>
    public interface IPrismWithSizeTarget : IPrismAdvancedTarget
    {
        /// <summary>
        /// Gets or sets the size of the target.
        /// </summary>
        double TargetSize { get; set; }
    }
}
