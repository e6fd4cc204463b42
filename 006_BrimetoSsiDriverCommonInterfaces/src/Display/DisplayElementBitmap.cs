using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Display
{
	/// <summary>
	/// Class defines a bitmap display element containing a bitmap image on the display.
	/// </summary>
	[SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Dispose not supported for DisplayElements")]
	public class DisplayElementBitmap : IDisplayElementBitmap
	{
		#region private members

		/// <summary>
		/// Beginning (top left) of the bitmap.
		/// </summary>
		private Point _start;
		private Stream _bitmap;

		#endregion

		#region properties

		/// <summary>
		/// The size limits are taken from the bounds once at construction and cannot change
		/// afterwards.
		/// </summary>
		public DisplayElementBitmap(Rectangle bounds)
		{
			MaxBitmapWidth = bounds.Width;
			MaxBitmapHeight = bounds.Height;

			Bounds = bounds;
			// The origin may fall outside the bounds, because the private backing field is set
			// through the Start check, which compares against Bounds.
			Start = new Point(0, 0); // use default value until real update is called
		}

		public Rectangle Bounds { get; private set; }

		#region IDisplayElementBitmap Members

		public DisplayElementType Type
		{
			get { return DisplayElementType.Bitmap; }
		}

		/// <summary>
		/// Max width value for the bitmap.
		/// </summary>
		public int MaxBitmapWidth { get; private set; }

		/// <summary>
		/// Max height value for the bitmap.
		/// </summary>
		public int MaxBitmapHeight { get; private set; }

		/// <summary>
		/// Check if bitmap format matches the specific requirements.
		/// </summary>
		/// <param name="bitmap">Bitmap to check.</param>
		private void CheckBitmapFormat(Stream bitmap)
		{
			if (null == bitmap)
			{
				throw new ArgumentException("Bitmap is null", "Bitmap");
			}

			// minimum requirement: same header as bmp with following restrictions: 24 or 32 bpp, 8 bpp per color, no color palette;
			// see http://msdn.microsoft.com/en-us/library/dd183374(v=vs.85).aspx for details

			// file header and info header have 54 byte length
			byte[] header = new byte[54];
			// Reads the 14-byte file header plus the 40-byte info header in one call; a short
			// read, including an empty stream, is rejected rather than retried.
			if (bitmap.Read(header, 0, header.Length) != header.Length)
			{
				throw new ArgumentException("Bitmap format is not supported", "Bitmap");
			}

			// check bitmap info header

			// bitmap id 0x4D42
			if (header[0] != 'B' || header[1] != 'M')
			{
				throw new ArgumentException("Bitmap format is not supported", "Bitmap");
			}

			// pixel data must follow the headers directly
			if (BitConverter.ToInt32(header, 10) != header.Length)
			{
				throw new ArgumentException("Bitmap format is not supported", "Bitmap");
			}

			// Offsets 18, 22, 28 and 30 are the info header's width, height, bit count and
			// colors-used fields, read little-endian by BitConverter.
			int width = BitConverter.ToInt32(header, 18);
			int height = BitConverter.ToInt32(header, 22);
			int bitsPerPixel = BitConverter.ToInt16(header, 28);
			int numberOfColors = BitConverter.ToInt32(header, 30);

			// Only 24 and 32 bits per pixel pass, and only with a colors-used count of zero, so no
			// palette is ever expected.
			switch (bitsPerPixel)
			{
				case 24:
				case 32: // each pixel has the ARGB structure: Blue, Green, Red, Alpha
					if (0 != numberOfColors)
					{
						throw new ArgumentException("Bitmap format is not supported", "Bitmap");
					}
					break;
				default:
					throw new ArgumentException("Bitmap format is not supported", "Bitmap");
			}

			// A negative height marks a top-down bitmap, so the magnitude is compared; a height of
			// -64 with a limit of 64 passes.
			if (Math.Abs(height) > MaxBitmapHeight)
			{
				throw new ArgumentOutOfRangeException("Bitmap", string.Format("Height value must not be greater than {0}.", MaxBitmapHeight));
			}

			if (width > MaxBitmapWidth)
			{
				throw new ArgumentOutOfRangeException("Bitmap", string.Format("Width value must not be greater than {0}.", MaxBitmapWidth));
			}

			// Rewinds the stream so the consumer reads from the first header byte; this needs a
			// seekable stream, and rejected input is left at its read position.
			bitmap.Position = 0; // restore position for reading bitmap
		}

		/// <summary>
		/// Bitmap image of this display element.
		/// </summary>
		public Stream Bitmap
		{
			get { return _bitmap; }
			set
			{
				// Validation runs before the field is assigned, so a failing stream leaves the
				// previous bitmap in place.
				CheckBitmapFormat(value);
				_bitmap = value;
			}
		}

		/// <summary>
		/// Beginning (top left) of the bitmap.
		/// </summary>
		public Point Start
		{
			get { return _start; }
			set
			{
				if (value.X < Bounds.X)
				{
					throw new ArgumentOutOfRangeException("Start", string.Format("X value must be greater than {0}.", Bounds.X));
				}
				// X is limited to Bounds.Width - 1, not Bounds.X + Width - 1; with bounds X=0 and
				// Width=128 the valid range is 0 to 127.
				if (value.X > (Bounds.Width - 1))
				{
					throw new ArgumentOutOfRangeException("Start", string.Format("X value must not be greater than {0}.", Bounds.Width));
				}
				if (value.Y < Bounds.Y)
				{
					throw new ArgumentOutOfRangeException("Start", string.Format("Y value must be greater than {0}.", Bounds.Y));
				}
				// Y follows the same rule as X, against Bounds.Height - 1.
				if (value.Y > (Bounds.Height - 1))
				{
					throw new ArgumentOutOfRangeException("Start", string.Format("Y value must not be greater than {0}.", Bounds.Height));
				}
				_start = value;
			}
		}
			#endregion

			#endregion
		}
	}
