namespace Brimeto.Ssi.Interfaces.Vision.Focus
{
    /// <summary>
    /// How the focus is set.
    /// </summary>
    public enum FocusMode
    {
    }
}
