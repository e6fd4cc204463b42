namespace Brimeto.Ssi.Interfaces.Vision.Focus
{
    /// <summary>
    /// How the focus is set. Values match FocusTypeProxy.
    /// </summary>
    public enum FocusMode
    {
        Automatic,
        Distance,
    }
}
