namespace Brimeto.Ssi.Interfaces.Utilities.Point
{
    /// <summary>
    /// Base of the points that carry Cartesian coordinates.
    /// </summary>
    public abstract class Cartesian3DPoint : ICartesian3DPoint
    {
        protected Cartesian3DPoint(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        protected Cartesian3DPoint(ICartesian3DPoint coordinates)
            : this(coordinates.X, coordinates.Y, coordinates.Z)
        {
        }

        public double X { get; private set; }

        public double Y { get; private set; }

        public double Z { get; private set; }
    }
}
