using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the image format capture parameter.
/// Implements ICaptureParameterImageFormat interface which describes the behavior of the image format capture parameter.
/// </summary>
public class CaptureParameterImageFormat : ICaptureParameterImageFormat
{
    private readonly double _defaultQuality;
    private readonly IEnumerable<ImageFormatType> _supportedFormats;

    private IImageFormat _imageFormat;

    #region Properties

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.ImageFormat;

    /// <summary>
    /// The image format to be used while acquiring an image. Used to create image format objects.
    /// Use ListSupportedImageFormatTypes to get the supported image format types and acquire an
    /// image format object for the supported types.
    /// </summary>
    public IImageFormat ImageFormat
    {
        get => _imageFormat;
        set => _imageFormat = value;
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Provides access to the supported image format types to use in ImageFormat to create corresponding image format objects.
    /// </summary>
    /// <returns>Supported image format types</returns>
    public IEnumerable<ImageFormatType> ListSupportedImageFormatTypes() => _supportedFormats;

    /// <summary>
    /// Checks if the image format type is supported
    /// </summary>
    /// <param name="imageFormatType">Image format type to be checked</param>
    /// <returns>True if the image format type is supported, false otherwise</returns>
    public bool IsSupported(ImageFormatType imageFormatType) => ListSupportedImageFormatTypes().Contains(imageFormatType);

    /// <summary>
    /// Creates an image format object corresponding to the specified image format type
    /// </summary>
    ///<param name="type">Image format type. Needs be a supported type. For reference see ListSupportedImageFormatTypes.</param>
    /// <returns>Image format object allowing for a more detailed description of the format</returns>
    public IImageFormat CreateImageFormat(ImageFormatType type)
    {
        // This switch does not consult the supported list, so it can create formats the camera
        // does not list. Callers should check IsSupported first. Both raw variants share
        // ImageFormatBasic, which records the requested type.
        switch (type)
        {
            case ImageFormatType.Jpeg:
                // JPEG objects start with the quality given to the constructor.
                return new ImageFormatJpeg(_defaultQuality);
            case ImageFormatType.Raw:
            case ImageFormatType.RawEncrypted:
                return new ImageFormatBasic(type);
            default:
                throw new ArgumentException("Unsupported Image format type.", nameof(type));
        }
    }

    #endregion Methods

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="supportedFormats">Supported image format type(s)</param>
    /// <param name="defaultQuality">Default JPEG compression ratio</param>
    public CaptureParameterImageFormat(IEnumerable<ImageFormatType> supportedFormats, double defaultQuality)
    {
        _supportedFormats = supportedFormats;
        _defaultQuality = defaultQuality;
        // The initial format is the first supported type. An empty list makes First throw
        // InvalidOperationException, and a first type with no case here throws ArgumentException.
        ImageFormat = CreateImageFormat(_supportedFormats.First());
    }
}
