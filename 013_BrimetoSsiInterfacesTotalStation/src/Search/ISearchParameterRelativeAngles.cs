namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The search window around the current direction (radians), within its limits.
    /// </summary>
    public interface ISearchParameterRelativeAngles : ISearchParameter
    {
        double HorizontalAngle { get; set; }
        double VerticalAngle { get; set; }
        double HorizontalAngleMinimum { get; }
        double HorizontalAngleMaximum { get; }
        double VerticalAngleMinimum { get; }
        double VerticalAngleMaximum { get; }
    }
}
