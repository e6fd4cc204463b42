namespace Brimeto.Ssi
{
    /// <summary>
    /// Base of every sensor feature interface (ISsiXxx) returned by <see cref="ISensor.GetInterface{T}"/>.
    /// </summary>
    public interface ISsiInterface
    {
        /// <summary>
        /// Gets the interface type this feature is known by.
        /// </summary>
        InterfaceType InterfaceType { get; }
    }
}
