namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// How the ID of a MultiTrack target is checked (names as the driver's enum has them).
    /// </summary>
    public enum BrimetoMultiTrackCheckIdMode
    {
        TMTCIM_Active,
        TMCIM_SemiActive
    }
}
