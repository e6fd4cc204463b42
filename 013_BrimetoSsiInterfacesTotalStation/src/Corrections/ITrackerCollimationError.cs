namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// The collimation error of the tracker.
    /// </summary>
    public interface ITrackerCollimationError : ICollimationError
    {
    }
}
