namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// A point on the display, in pixels.
    /// </summary>
    public class Point
    {
        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; private set; }

        public int Y { get; private set; }
    }
}
