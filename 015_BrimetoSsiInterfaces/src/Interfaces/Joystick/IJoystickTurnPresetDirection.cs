namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// A turn in a preset direction at one speed (rad/s).
    /// </summary>
    public interface IJoystickTurnPresetDirection : IJoystickTurn
    {
        DirectionPreset Preset { get; set; }

        double Speed { get; set; }

        double MaximumSpeed { get; }
    }
}
