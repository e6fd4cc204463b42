namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// The collimation error of the telescope optics.
    /// </summary>
    public interface IOpticalCollimationError : ICollimationError
    {
    }
}
