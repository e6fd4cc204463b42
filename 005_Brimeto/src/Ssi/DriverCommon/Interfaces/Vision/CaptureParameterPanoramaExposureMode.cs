using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the panorama exposure mode capture parameter.
/// </summary>
public class CaptureParameterPanoramaExposureMode : ICaptureParameterPanoramaExposureMode
{
    private readonly PanoramaExposureMode[] _supportedExposureModeArray;
    private PanoramaExposureMode _exposureMode;

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.PanoramaExposureMode;

    /// <summary>
    /// Constructor for the panorama exposure mode capture parameter.
    /// </summary>
    /// <param name="defaultExposureMode">Default panorama exposure mode.</param>
    /// <param name="supportedExposureModes">List of supported panorama exposure modes.</param>
    /// <exception cref="ArgumentException">Supported exposure modes have to contain the default exposure mode.</exception>
    public CaptureParameterPanoramaExposureMode(PanoramaExposureMode defaultExposureMode,
        IEnumerable<PanoramaExposureMode> supportedExposureModes)
    {
        // The modes are copied into an array once, so later changes to the caller's sequence do
        // not alter the supported set.
        _supportedExposureModeArray = supportedExposureModes.ToArray();
        // The default is checked before it is assigned, so the failure gives a clear constructor
        // message. Assigning an unsupported default through the setter would throw a different
        // one.
        if (!_supportedExposureModeArray.Contains(defaultExposureMode))
        {
            throw new ArgumentException("Default exposure mode must be supported");
        }

        // This assignment goes through the setter, which repeats the membership check.
        ExposureMode = defaultExposureMode;
    }


    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterPanoramaExposureMode.ListSupportedExposureModes"/> method.
    /// </summary>
    /// <returns>List of all supported exposure modes.</returns>
    public IEnumerable<PanoramaExposureMode> ListSupportedExposureModes() => _supportedExposureModeArray;

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterPanoramaExposureMode.IsSupported"/> method.
    /// </summary>
    /// <param name="exposureMode">Panorama exposure mode</param>
    /// <returns>True if supported, false otherwise.</returns>
    public bool IsSupported(PanoramaExposureMode exposureMode) =>
        _supportedExposureModeArray.Contains(exposureMode);

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterPanoramaExposureMode.ExposureMode"/> property.
    /// Exposure mode to be used in panoramic acquisition
    /// </summary>
    public PanoramaExposureMode ExposureMode
    {
        get => _exposureMode;
        set
        {
            // An unsupported mode throws ArgumentException and the previous mode stays in place.
            if (!IsSupported(value))
            {
                throw new ArgumentException("ExposureMode is not supported.");
            }

            _exposureMode = value;
        }
    }
}
