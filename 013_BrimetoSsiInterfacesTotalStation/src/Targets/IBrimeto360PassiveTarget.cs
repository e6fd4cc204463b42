namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A passive 360 degree prism target.
    /// </summary>
    public interface IBrimeto360PassiveTarget : IPrismAdvancedTarget
    {
    }
}
