namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// A feature of a turn, such as its speed.
    /// </summary>
    public interface ITurnToFeature
    {
        TurnToFeatureType Type { get; }
    }
}
