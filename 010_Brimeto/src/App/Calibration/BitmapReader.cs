using System.IO;

namespace App.Calibration
{
  /// <summary>
  /// Reads a slice of the stream at a given absolute position.
  /// </summary>
  internal class BitmapReader
  {
    private readonly Stream _bitmap;
    public readonly int BitmapSize;

    /// <summary>
    /// HeaderSize is not used; index values passed to Read are absolute stream offsets.
    /// </summary>
    public BitmapReader(Stream Bitmap, int HeaderSize, int BitmapSize)
    {
      _bitmap = Bitmap;
      this.BitmapSize = BitmapSize;
    }

    public int Read(byte[] buffer, long index, int count)
    {
      // index only sets the stream position; data is always written from buffer offset 0.
      _bitmap.Position = index;
      return _bitmap.Read(buffer, 0, count);
    }
  }
}
