using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// How the image is flipped.
    /// </summary>
    public interface IImagePropertyFlip : IImagingProperty
    {
        FlipType FlipType { get; }
    }
}
