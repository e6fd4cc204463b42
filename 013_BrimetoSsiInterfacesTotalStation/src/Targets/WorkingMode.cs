namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// How the instrument finds and follows a prism target.
    /// </summary>
    public enum WorkingMode
    {
        /// <summary>
        /// The user aims at the target.
        /// </summary>
        Manual,
        /// <summary>
        /// The instrument searches the target, then locks onto it.
        /// </summary>
        Searchlock,
        /// <summary>
        /// The instrument locks onto the target and follows it.
        /// </summary>
        Autolock
    }
}
