using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Video;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the framerate maximum capture parameter.
/// Implements ICaptureParameterFrameRateMaximum interface which describes the behavior of the framerate maximum capture parameter.
/// </summary>
public class CaptureParameterFrameRateMaximum : ICaptureParameterFrameRateMaximum
{
    /// <summary>
    /// The sequence is stored by reference and searched with Contains on each IsSupported call.
    /// </summary>
    private readonly IEnumerable<FrameRate> _supportedFrameRates;
    private FrameRate _frameRate;

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.FrameRateMaximum;

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterFrameRateMaximum.ListSupportedFrameRates"/> method.
    /// </summary>
    /// <returns>List of all supported frame rates.</returns>
    public IEnumerable<FrameRate> ListSupportedFrameRates() => _supportedFrameRates;

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterFrameRateMaximum.IsSupported"/> method.
    /// </summary>
    /// <param name="frameRate">Frame rate to be checked.</param>
    /// <returns>True if frame rate is supported, false otherwise.</returns>
    public bool IsSupported(FrameRate frameRate) => ListSupportedFrameRates().Contains(frameRate);

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterFrameRateMaximum.FrameRateMaximum"/> property.
    /// </summary>
    public FrameRate FrameRateMaximum
    {
        get => _frameRate;
        set
        {
            // Membership uses the default equality of FrameRate. A rate missing from the list
            // throws NotSupportedException and leaves the current value unchanged.
            if (!IsSupported(value))
            {
                throw new NotSupportedException("Unsupported framerate.");
            }

            _frameRate = value;
        }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="supportedFrameRates">List of supported frame rates</param>
    /// <param name="defaultFrameRate">Default frame rate</param>
    public CaptureParameterFrameRateMaximum(IEnumerable<FrameRate> supportedFrameRates, FrameRate defaultFrameRate)
    {
        _supportedFrameRates = supportedFrameRates;
        // The default is written to the field directly, so it is not checked against the supported
        // rates.
        _frameRate = defaultFrameRate;
    }
}
