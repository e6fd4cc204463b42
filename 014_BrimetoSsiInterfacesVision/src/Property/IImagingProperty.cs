namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// A property of a camera or of a captured image; ImagingPropertyType tells which one.
    /// </summary>
    public interface IImagingProperty
    {
        ImagingPropertyType ImagingPropertyType { get; }
    }
}
