namespace Brimeto.Ssi.Interfaces.Utilities.Color
{
    /// <summary>
    /// A luminance (grey value) in one byte.
    /// </summary>
    public interface IOneByteLuminance
    {
        byte Luminance { get; }
    }
}
