namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism target measured with long range fine lock.
    /// </summary>
    public interface IPrismFinelockLongRangeTarget : IPrismTarget
    {
    }
}
