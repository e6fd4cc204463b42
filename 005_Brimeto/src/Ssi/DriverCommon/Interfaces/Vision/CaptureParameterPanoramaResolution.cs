using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the panorama resolution capture parameter.
/// </summary>
public class CaptureParameterPanoramaResolution : ICaptureParameterPanoramaResolution
{
    #region Attributes

    private readonly PanoramaResolution[] _supportedResolutionsArray;

    private PanoramaResolution _resolution;

    #endregion Attributes

    #region Constructor

    /// <summary>
    /// Constructor for panorama resolution capture parameters.
    /// </summary>
    /// <param name="defaultResolution">Default panorama resolution.</param>
    /// <param name="supportedResolutions">List of supported panoram resolutions.</param>
    /// <exception cref="ArgumentException">Supported resolutions have to contain the default resolution.</exception>
    public CaptureParameterPanoramaResolution(PanoramaResolution defaultResolution,
        IEnumerable<PanoramaResolution> supportedResolutions)
    {
        // The resolutions are copied into an array once. Membership is then fixed for the object's
        // lifetime and is tested with the default equality of PanoramaResolution.
        _supportedResolutionsArray = supportedResolutions.ToArray();
        // An empty supported list always fails here, because it cannot contain the default.
        if (!_supportedResolutionsArray.Contains(defaultResolution))
        {
            throw new ArgumentException("Default resolution must be supported");
        }

        Resolution = defaultResolution;
    }

    #endregion Constructor

    #region Properties

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.PanoramaResolution;

    #endregion Properties

    #region Methods

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterPanoramaResolution.ListSupportedResolutions"/> method.
    /// </summary>
    /// <returns>List of all supported panorama resolutions.</returns>
    public IEnumerable<PanoramaResolution> ListSupportedResolutions() => _supportedResolutionsArray;

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterPanoramaResolution.IsSupported"/> method.
    /// </summary>
    /// <param name="resolution">Panoram resolution</param>
    /// <returns>True if supported, false otherwise.</returns>
    public bool IsSupported(PanoramaResolution resolution) =>
        _supportedResolutionsArray.Contains(resolution);

    #endregion Methods

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterPanoramaResolution.Resolution"/> property.
    /// Panorama resolution to be used in panoramic acquisition
    /// </summary>
    public PanoramaResolution Resolution
    {
        get => _resolution;
        set
        {
            // An unsupported value throws ArgumentException and the current resolution is kept.
            if (!IsSupported(value))
            {
                throw new ArgumentException("Resolution is not supported.");
            }

            _resolution = value;
        }
    }
}
