namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// A button of the sensor's display.
    /// </summary>
    public enum ButtonType
    {
        Twist,
        Up,
        Down,
        Enter,
        Side
    }
}
