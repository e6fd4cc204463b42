namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// Kind of a feature of a turn.
    /// </summary>
    public enum TurnToFeatureType
    {
        Speed,
        DualSpeed,
        ServoFocus
    }
}
