namespace Brimeto.Ssi.Interfaces.Utilities.Color
{
    /// <summary>
    /// A colour as red, green and blue bytes.
    /// </summary>
    public interface IRGBColorModel
    {
        byte Red { get; }

        byte Green { get; }

        byte Blue { get; }
    }
}
