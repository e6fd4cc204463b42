/*
 * Exposes JPEG quality on an image format by getting the JPEG proxy from the stored format proxy
 * and forwarding every read and write of Quality to it.
 */
namespace CaptureParameters
{
    using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
    using Brimeto.Ssi.Interfaces.Vision.Image;

    internal class JpegImageFormat : ImageFormatBase, IImageFormatJpeg
    {
        public JpegImageFormat(IImageFormatProxy jpegProxy)
            : base(jpegProxy)
        {
        }

        /// <summary>
        /// Resolved anew on every access; nothing is cached.
        /// </summary>
        public IImageFormatJpegProxy JpegProxy
        {
            get
            {
                return IImageFormatProxy.getIImageFormatJpeg(this.ProxyObject);
            }
        }

        public double Quality
        {
            get
            {
                return this.JpegProxy.getQuality();
            }

            set
            {
                this.JpegProxy.setQuality(value);
            }
        }
    }
}
