namespace Brimeto.Ssi.Interfaces.Servo
{
    /// <summary>
    /// The target of a turn.
    /// </summary>
    public interface ITurnToParameter
    {
        TurnToParameterType Type { get; }
    }
}
