namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism target.
    /// </summary>
    public interface IPrismTarget : ITarget
    {
    }
}
