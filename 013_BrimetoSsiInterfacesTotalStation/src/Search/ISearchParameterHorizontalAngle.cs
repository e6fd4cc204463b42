namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The horizontal search angle (radians), within its minimum and maximum.
    /// </summary>
    public interface ISearchParameterHorizontalAngle : ISearchParameter
    {
        double HorizontalAngle { get; set; }
        double HorizontalAngleMinimum { get; }
        double HorizontalAngleMaximum { get; }
    }
}
