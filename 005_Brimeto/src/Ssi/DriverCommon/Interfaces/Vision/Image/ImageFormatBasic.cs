/*
 * Immutable format descriptor that returns the format type given to its constructor.
 */
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
	public class ImageFormatBasic : IImageFormat
	{
		public ImageFormatBasic(ImageFormatType format)
		{
			m_type = format;
		}

		private ImageFormatType m_type;
		public ImageFormatType FormatType
		{
			get
			{
				return m_type;
			}
		}
	}
}
