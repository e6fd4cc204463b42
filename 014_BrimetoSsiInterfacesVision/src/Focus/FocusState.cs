namespace Brimeto.Ssi.Interfaces.Vision.Focus
{
    /// <summary>
    /// State of the focus.
    /// </summary>
    public enum FocusState
    {
    }
}
