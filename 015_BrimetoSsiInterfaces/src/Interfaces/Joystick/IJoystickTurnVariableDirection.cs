namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// A turn with signed horizontal and vertical speeds (rad/s).
    /// </summary>
    public interface IJoystickTurnVariableDirection : IJoystickTurn
    {
        double HorizontalSpeed { get; set; }

        double VerticalSpeed { get; set; }

        double MaximumSpeed { get; }
    }
}
