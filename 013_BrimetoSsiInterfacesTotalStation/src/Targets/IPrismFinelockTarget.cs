namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism target measured with fine lock.
    /// </summary>
    public interface IPrismFinelockTarget : IPrismTarget
    {
    }
}
