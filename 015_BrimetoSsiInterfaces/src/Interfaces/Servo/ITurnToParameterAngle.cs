namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Turns to horizontal and vertical angles, within the vertical limits of face 1 or face 2.
    /// </summary>
    public interface ITurnToParameterAngle : ITurnToParameter
    {
        SphericalAngles Angles { get; set; }

        double MinLimitVerticalAngle { get; }

        double MaxLimitVerticalAngle { get; }

        double MinLimitVerticalAngleF2 { get; }

        double MaxLimitVerticalAngleF2 { get; }
    }
}
