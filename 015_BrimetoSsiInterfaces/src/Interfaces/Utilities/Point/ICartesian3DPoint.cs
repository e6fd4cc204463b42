namespace Brimeto.Ssi.Interfaces.Utilities.Point
{
    /// <summary>
    /// A point in space given by Cartesian coordinates.
    /// </summary>
    public interface ICartesian3DPoint : I3DPoint
    {
        double X { get; }

        double Y { get; }

        double Z { get; }
    }
}
