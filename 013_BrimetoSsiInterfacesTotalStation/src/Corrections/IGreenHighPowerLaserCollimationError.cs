namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// The collimation error of the green high power laser.
    /// </summary>
    public interface IGreenHighPowerLaserCollimationError : ICollimationError
    {
    }
}
