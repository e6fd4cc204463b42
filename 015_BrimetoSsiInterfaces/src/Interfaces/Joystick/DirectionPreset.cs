namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// A fixed direction to turn the sensor in.
    /// </summary>
    public enum DirectionPreset
    {
        Up,
        UpRight,
        Right,
        DownRight,
        Down,
        DownLeft,
        Left,
        UpLeft
    }
}
