namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// An element shown on the display, inside its bounds.
    /// </summary>
    public interface IDisplayElement
    {
        Rectangle Bounds { get; }

        DisplayElementType Type { get; }
    }
}
