namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Direct reflex with a weak-signal option and a search range.
    /// </summary>
    public interface IDirectReflexAdvancedTarget : IDirectReflexTarget
    {
        /// <summary>
        /// Gets or sets whether weak signals are used.
        /// </summary>
        bool UseWeakSignal { get; set; }

        /// <summary>
        /// Gets the lowest allowed search range minimum.
        /// </summary>
        double DRSearchRangeMinLimit { get; }

        /// <summary>
        /// Gets the highest allowed search range maximum.
        /// </summary>
        double DRSearchRangeMaxLimit { get; }

        /// <summary>
        /// Gets or sets the search range minimum.
        /// </summary>
        double DRSearchRangeMin { get; set; }

        /// <summary>
        /// Gets or sets the search range maximum.
        /// </summary>
        double DRSearchRangeMax { get; set; }
    }
}
