namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// A turn of the sensor driven like a joystick.
    /// </summary>
    public interface IJoystickTurn
    {
        JoystickTurnType Type { get; }
    }
}
