using System.IO;

namespace Brimeto.Ssi.Interfaces.Display
{
    /// <summary>
    /// A bitmap shown on the display.
    /// </summary>
    public interface IDisplayElementBitmap : IDisplayElement
    {
        int MaxBitmapWidth { get; }

        int MaxBitmapHeight { get; }

        /// <summary>A BMP stream: 24 or 32 bits per pixel, no palette.</summary>
        Stream Bitmap { get; set; }

        Point Start { get; set; }
    }
}
