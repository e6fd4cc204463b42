namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// Receives the presses of the display's buttons.
    /// </summary>
    public interface IButtonListener
    {
        void OnButtonDown(ButtonType type);

        void OnButtonLongPressed(ButtonType type);

        void OnButtonUp(ButtonType type);
    }
}
