using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the image resolution capture parameter.
/// Implements ICaptureParameterImageResolution interface which describes the behavior of the image resolutioncapture parameter.
/// </summary>
public class CaptureParameterImageResolution : ICaptureParameterImageResolution
{
    /// <summary>
    /// The sequence is stored as passed and is searched by IsSupported with the default equality of
    /// Resolution.
    /// </summary>
    private readonly IEnumerable<Resolution> _supportedResolutions;

    private Resolution _myResolution;

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.ImageResolution;

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterImageResolution.ListSupportedResolutions"/> method.
    /// </summary>
    /// <returns>List of all supported image resolutions.</returns>
    public IEnumerable<Resolution> ListSupportedResolutions() => _supportedResolutions;

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterImageResolution.IsSupported"/> method.
    /// </summary>
    /// <param name="imageResolution">Image resolution to check.</param>
    /// <returns>True if support, false otherwise.</returns>
    public bool IsSupported(Resolution imageResolution) => ListSupportedResolutions().Contains(imageResolution);

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterImageResolution.Resolution"/> property.
    /// </summary>
    public Resolution Resolution
    {
        get => _myResolution;
        // This setter performs no IsSupported check. Callers who need the value restricted must
        // call IsSupported themselves.
        set => _myResolution = value;
    }

    /// <summary>
    /// Constructor that initializes values.
    /// </summary>
    /// <param name="supportedResolutions">List of supported image resolution.s</param>
    /// <param name="defaultResolution">Default image resolution.</param>
    public CaptureParameterImageResolution(IEnumerable<Resolution> supportedResolutions, Resolution defaultResolution)
    {
        _supportedResolutions = supportedResolutions;
        Resolution = defaultResolution;
    }
}
