namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// The kinds of target. <see cref="ISsiTargets.CreateTarget"/> returns the matching I...Target.
    /// </summary>
    public enum TargetType
    {
        DirectReflex,
        DirectReflexHighPowerLaser,
        DirectReflexAdvanced,
        Prism,
        PrismId,
        PrismAdvanced,
        Brimeto360,
        Brimeto360Passive,
        BrimetoMultiTrack,
        BrimetoMultiTrackPassive,
        BrimetoMultiTrackMachineControl,
        PrismFinelock,
        PrismFinelockLongRange,
        PrismLongRange,
        GreenHighPowerLaser,
        BrimetoActiveTrack360,
        PrismWithSize,
        ReflectiveFoilSticker,
        CateyeSticker,
        Prism360Degree,
        Cateye360Degree
    }
}
