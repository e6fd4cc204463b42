namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A passive MultiTrack target.
    /// </summary>
    public interface IBrimetoMultiTrackPassiveTarget : IPrismAdvancedTarget
    {
    }
}
