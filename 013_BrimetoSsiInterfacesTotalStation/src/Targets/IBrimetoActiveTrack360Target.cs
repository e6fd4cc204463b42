namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// An active-track 360 degree target with an ID.
    /// </summary>
    public interface IBrimetoActiveTrack360Target : IPrismIdTarget
    {
    }
}
