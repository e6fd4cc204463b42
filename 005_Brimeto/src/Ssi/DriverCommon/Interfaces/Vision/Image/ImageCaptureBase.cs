/*
 * Base for a captured image. It stores the pixel width and height, passes the imaging properties
 * to ImagePropertyCaptureBase and fixes CaptureType to Image. Derived classes supply the data
 * Stream and Format.
 */
using System.Collections.Generic;
using System.IO;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
	public abstract class ImageCaptureBase : ImagePropertyCaptureBase, IImageCapture
	{
		public abstract Stream Stream { get; }
		public abstract ImageFormatType Format { get; }

		/// <summary>
		/// Takes width before height. Both are stored as given, without any check.
		/// </summary>
		protected ImageCaptureBase(int width, int height, IEnumerable<IImagingProperty> cameraProperties)
			: base(cameraProperties)
        {
            Height = height;
            Width = width;
        }

		public int Width { get; private set; }
		public int Height { get; private set; }

        public override CaptureType CaptureType
        {
            get
            {
                return CaptureType.Image;
            }
        }
    }
}
