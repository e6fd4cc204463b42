namespace Brimeto.Ssi.Interfaces.Joystick
{
    /// <summary>
    /// State of the joystick's turning.
    /// </summary>
    public enum TurningState
    {
        Starting,
        Turning,
        Stopping,
        Off
    }
}
