using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Format of the captured image; CreateImageFormat makes one of a supported type.
    /// </summary>
    public interface ICaptureParameterImageFormat : IImageCaptureParameter
    {
        IImageFormat ImageFormat { get; set; }
        IEnumerable<ImageFormatType> ListSupportedImageFormatTypes();
        bool IsSupported(ImageFormatType imageFormatType);
        IImageFormat CreateImageFormat(ImageFormatType type);
    }
}
