namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Focuses to a slope distance while turning.
    /// </summary>
    public interface ITurnToFeatureServoFocus : ITurnToFeature
    {
        double SlopeDistance { get; set; }
    }
}
