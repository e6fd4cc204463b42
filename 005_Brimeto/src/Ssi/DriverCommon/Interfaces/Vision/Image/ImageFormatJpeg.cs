using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
	/// <summary>
	/// JPEG image format with its quality; the quality is stored as given.
	/// </summary>
	public class ImageFormatJpeg : ImageFormatBasic, IImageFormatJpeg
	{
		public ImageFormatJpeg(double quality)
			: base(ImageFormatType.Jpeg)
		{
			Quality = quality;
		}

		public double Quality { get; set; }
	}
}
