namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Measuring without a reflector (direct reflex).
    /// </summary>
    public interface IDirectReflexTarget : ITarget
    {
        /// <summary>
        /// Gets or sets whether the laser pointer is on.
        /// </summary>
        bool UseLaserPointer { get; set; }

        /// <summary>
        /// Gets whether the instrument has a laser pointer.
        /// </summary>
        bool IsLaserSupported { get; }
    }
}
