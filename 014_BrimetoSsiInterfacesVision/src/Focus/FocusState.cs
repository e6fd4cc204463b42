namespace Brimeto.Ssi.Interfaces.Vision.Focus
{
    /// <summary>
    /// State of the focus. Values match FocusStateProxy.
    /// </summary>
    public enum FocusState
    {
        Idle,
        Focusing,
    }
}
