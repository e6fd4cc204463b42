namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Separate horizontal and vertical speeds of a turn.
    /// </summary>
    public interface ITurnToFeatureDualSpeed : ITurnToFeature
    {
        double HorizontalAngleSpeed { get; set; }

        double VerticalAngleSpeed { get; set; }

        double MaximumSpeed { get; }
    }
}
