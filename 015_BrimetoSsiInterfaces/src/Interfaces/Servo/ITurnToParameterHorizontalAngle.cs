namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Turns to a horizontal angle.
    /// </summary>
    public interface ITurnToParameterHorizontalAngle : ITurnToParameter
    {
        double HorizontalAngle { get; set; }
    }
}
