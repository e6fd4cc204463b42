namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A MultiTrack target for machine control, with an ID.
    /// </summary>
    public interface IBrimetoMultiTrackMachineControlTarget : IPrismIdTarget
    {
    }
}
