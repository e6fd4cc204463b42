namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// A text shown on the display.
    /// </summary>
    public interface IDisplayElementText : IDisplayElement
    {
        Point Start { get; set; }

        string Text { get; set; }
    }
}
