namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// A rectangle on the display, in pixels.
    /// </summary>
    public class Rectangle
    {
        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public int X { get; private set; }

        public int Y { get; private set; }

        public int Width { get; private set; }

        public int Height { get; private set; }
    }
}
