using System.IO;

namespace App.Calibration
{
  /// <summary>
  /// Reads a slice of the bitmap's pixels into its mirrored place in a buffer of BitmapSize bytes.
  /// </summary>
  internal class BitmapReader
  {
    private readonly Stream _bitmap;
    private readonly int _headerSize;
    public readonly int BitmapSize;

    /// <summary>
    /// HeaderSize is where the pixels start; index values passed to Read are offsets into the pixels.
    /// </summary>
    public BitmapReader(Stream Bitmap, int HeaderSize, int BitmapSize)
    {
      _bitmap = Bitmap;
      _headerSize = HeaderSize;
      this.BitmapSize = BitmapSize;
    }

    public int Read(byte[] buffer, long index, int count)
    {
      // The pixels at index land at BitmapSize - index - count, so reading each row reverses the row order.
      _bitmap.Position = _headerSize + index;
      return _bitmap.Read(buffer, (int)(BitmapSize - index - count), count);
    }
  }
}
