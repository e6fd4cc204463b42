namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// State of the servo's turning.
    /// </summary>
    public enum TurnToState
    {
        Turning,
        Ready
    }
}
