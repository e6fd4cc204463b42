namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism target measured at long range.
    /// </summary>
    public interface IPrismLongRangeTarget : IPrismTarget
    {
    }
}
