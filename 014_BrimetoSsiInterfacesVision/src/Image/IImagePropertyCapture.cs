using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// A capture that carries imaging properties, looked up by their type.
    /// </summary>
    public interface IImagePropertyCapture : ICapture
    {
        bool HasProperty(ImagingPropertyType type);
        bool HasProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type) where TImagingProperty : IImagingProperty;
        IImagingProperty GetProperty(ImagingPropertyType type);
        TImagingProperty GetProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type) where TImagingProperty : class, IImagingProperty;
    }
}
