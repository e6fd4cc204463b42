namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Turns to a vertical angle, within the vertical limits of face 1 or face 2.
    /// </summary>
    public interface ITurnToParameterVerticalAngle : ITurnToParameter
    {
        double VerticalAngle { get; set; }

        double MinLimitVerticalAngle { get; }

        double MaxLimitVerticalAngle { get; }

        double MinLimitVerticalAngleF2 { get; }

        double MaxLimitVerticalAngleF2 { get; }
    }
}
