namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// The speed of a turn.
    /// </summary>
    public interface ITurnToFeatureSpeed : ITurnToFeature
    {
        double Speed { get; set; }

        double MaximumSpeed { get; }
    }
}
