namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Searches a horizontal sector at a vertical angle (radians).
    /// </summary>
    public interface ISearchParameterAbsoluteAngles : ISearchParameter
    {
        double HorizontalStartAngle { get; set; }
        double HorizontalStopAngle { get; set; }
        double VerticalAngle { get; set; }
    }
}
