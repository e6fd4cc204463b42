namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// Kind of a joystick turn.
    /// </summary>
    public enum JoystickTurnType
    {
        VariableDirection,
        PresetDirection
    }
}
