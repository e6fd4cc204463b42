/*
 * Converts a 24- or 32-bit uncompressed Windows bitmap stream into a one-bit packed format and
 * hands it to a bitmap display element proxy. Setting Bitmap reads the size limits from the proxy,
 * checks the header and loads the pixels with ConvertToRAW, then thresholds them with
 * ConvertBitmap. Only after that does it keep the stream and send the packed bytes. Start and the
 * size limits go to the proxy on every access, so only the last stream is held here.
 */
using System;
using System.IO;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace App.Calibration
{
  internal class BitmapDisplayElement: DisplayElementBase, IDisplayElementBitmap
  {
    #region Variables Declaration

    private Stream _bitmap;

    #endregion
    #region Constructor

    public BitmapDisplayElement(IDisplayElementProxy proxyObject) : base(proxyObject, DisplayElementType.Bitmap)
    {
    }

    #endregion
    #region IDisplayElementBitmap Members
    public Point Start
    {
      get
      {
        PointProxy p = IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getStartPoint();

        return new Point(p.X, p.Y);
      }
      set
      {
        PointProxy p = IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getStartPoint();
        p.Y = value.Y;
        p.X = value.X;
        IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).setStartPoint(p);
      }
    }
    public int MaxBitmapWidth
    {
      get { return IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getMaxBitmapWidth(); }
    }

    public int MaxBitmapHeight
    {
      get { return IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).getMaxBitmapHeight(); }
    }

    public Stream Bitmap
    {
      get
      {
        return _bitmap;
      }
      set
      {
        // Conversion runs first, so a stream that fails the checks throws before _bitmap or the
        // proxy change. 127 is the gray threshold. A null value yields null bytes, which are still
        // passed to setStream.
        byte[] nativeBitmap = ConvertToNative(value, 127, MaxBitmapWidth, MaxBitmapHeight);
        _bitmap = value;
        IDisplayElementProxy.getDisplayElementBitmap(ProxyObject).setStream(nativeBitmap);
      }
    }

    #endregion
    #region Private Methods

    internal static byte[] ConvertToNative(Stream Bitmap, int Luminance, int MaxWidth, int MaxHeight)
    {
      byte[] tbyte=null;
      if (Bitmap != null)
      {
        try
        {
          int width, height, rowStride, bmpBitCount;

          tbyte = ConvertToRAW(Bitmap, MaxHeight, MaxWidth, out width, out height, out rowStride, out bmpBitCount);
          return ConvertBitmap(tbyte, width, height, rowStride, bmpBitCount, Luminance);
        }
        catch (Exception)
        {
          throw;
        }         
      }
      return null;
    }

    private static byte[] ConvertToRAW(
      Stream Bitmap, int MaxBitmapHeight, int MaxBitmapWidth,
      out int Width, out int Height,
      out int rowStride, out int bmpBitCount)
    {
      int dataPos=0;  // Data position of bitmap

      try
      {
        // Throw exception if Bitmap is null
        if (Bitmap == null)
        {
          throw new ArgumentException("Bitmap is null", "Bitmap");
        }

        // Reads the 14-byte file header and the 40-byte info header. The fields used are the pixel
        // offset at 10, width at 18, height at 22, bit count at 28 and compression at 30.
        byte[] _sWinBitmapHeader = new byte[54];

        Bitmap.Position = 0;
        if (Bitmap.Read(_sWinBitmapHeader, 0, _sWinBitmapHeader.Length) != _sWinBitmapHeader.Length)
        {
          throw new ArgumentException("Bitmap format is not supported", "Bitmap");
        }

        // Pixel data must start directly after the header
        dataPos = BitConverter.ToInt32(_sWinBitmapHeader, 10);
        if (dataPos != _sWinBitmapHeader.Length)
        {
          throw new ArgumentException("Bitmap format is not supported", "Bitmap");
        }

        Width = BitConverter.ToInt32(_sWinBitmapHeader, 18);
        // A negative height marks a top-down bitmap. The absolute value is the row count, and the
        // sign decides below whether rows are reordered.
        int rawHeight = BitConverter.ToInt32(_sWinBitmapHeader, 22);
        Height = Math.Abs(rawHeight);
        bmpBitCount = BitConverter.ToInt16(_sWinBitmapHeader, 28);
        // Rows are padded to a multiple of 4 bytes, and + binds tighter than &. For width 10 at 24
        // bits, (240 + 31) & ~31 = 256 bits, which gives 32 bytes per row.
        rowStride = (Width * bmpBitCount + 31 & ~31) / 8;
        int compression = BitConverter.ToInt32(_sWinBitmapHeader, 30);

        if (bmpBitCount != 24 && bmpBitCount != 32 || compression != 0)
        {
          throw new ArgumentException("Bitmap format is not supported", "Bitmap");
        }

        if (Height > MaxBitmapHeight)
        {
          throw new ArgumentOutOfRangeException("Bitmap", String.Format("Height value must not be greater than {0}.", MaxBitmapHeight));
        }


        if (Width > MaxBitmapWidth)
        {
          throw new ArgumentOutOfRangeException("Bitmap", String.Format("Width value must not be greater than {0}.", MaxBitmapWidth));
        }

        Bitmap.Position = 0;

        // Everything after the header is taken as pixel data. The first Read puts it unchanged at
        // offset 0, because BitmapReader writes at BitmapSize − 0 − BitmapSize.
        dataPos = (int)Bitmap.Length - _sWinBitmapHeader.Length;
        byte[] temp1Bitmap = new byte[dataPos];

        BitmapReader theBitmapReader = new BitmapReader(Bitmap, _sWinBitmapHeader.Length, dataPos);

        theBitmapReader.Read(temp1Bitmap, 0, dataPos);

        byte[] temp2Bitmap = temp1Bitmap;

        // Each source row at offset i is read again from the stream into offset BitmapSize − i −
        // rowStride of the same array, overwriting the straight copy.
        if (rawHeight >= 0)
        {
          // bottom-up bitmap: read the rows in reverse order
          for (int i = (Height - 1) * rowStride; i >= 0; i -= rowStride)
          {
            theBitmapReader.Read(temp2Bitmap, i, rowStride);
          }
        }
        return temp2Bitmap;
      }
      catch
      {
        Width = 0;
        Height = 0;
        rowStride = 0;
        bmpBitCount = 0;
        throw;
      }
    }

    /// <summary>
    /// Packs pixels into bands of eight rows, one byte per column per band, with bit 0 for the
    /// band's top row. For height 20, (20 + 7) &gt;&gt; 3 = 3 bands, so the output is 3 × width
    /// bytes. A negative bmp_line starts at the last row and walks upward.
    /// </summary>
    private static byte[] ConvertBitmap(byte[] buffer, int bmp_width, int bmp_height, int bmp_line, int bmp_bpp, int brightness)
    {
      int column_byte_count = (bmp_height + 7) >> 3;
      byte[] _bitmap = new byte[bmp_width * column_byte_count];

      int row_offset = 0;
      if (bmp_line < 0)
      {
        row_offset = -bmp_line * (bmp_height - 1);
      }

      for (int y = 0, byte_index = 0, bit_mask = 0x01; y < bmp_height; y++)
      {
        for (int x = 0, compare_index = row_offset; x < bmp_width; x++)
        {
          //gray image
          if ((buffer[compare_index] * 117 + buffer[compare_index + 1] * 601 + buffer[compare_index + 2] * 306) >> 10 < brightness)
          {
            _bitmap[byte_index + x] |= (byte)bit_mask;
          }
          compare_index += (bmp_bpp / 8);
        }

        row_offset += bmp_line;
        // After the eighth row of a band, output moves to the next band of width bytes and
        // restarts at bit 0.
        if (bit_mask == 0x80)
        {
          byte_index += bmp_width;
          bit_mask = 0x01;
        }
        else
        {
          bit_mask <<= 1;
        }
      }
      return _bitmap;
    }
  }
  #endregion
}
