namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Kind of a turn's target.
    /// </summary>
    public enum TurnToParameterType
    {
        Angle,
        HorizontalAngle,
        VerticalAngle
    }
}
