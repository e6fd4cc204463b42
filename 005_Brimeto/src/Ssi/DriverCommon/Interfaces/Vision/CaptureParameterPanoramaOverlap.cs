using System;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the panorama overlap capture parameter.
/// Implements ICaptureParameterPanoramaOverlap interface which describes the behavior of the panorama overlap capture parameter.
/// </summary>
public class CaptureParameterPanoramaOverlap : ICaptureParameterPanoramaOverlap
{
    private int _overlap;

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.PanoramaOverlap;

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterPanoramaOverlap.Overlap"/> property.
    /// Panorama's overlap between 0 and 100.
    /// </summary>
    public int Overlap
    {
        get => _overlap;
        set
        {
            // The accepted range is 0 to 100 inclusive, so 100 passes and 101 throws.
            if (value < 0)
            {
                throw new ArgumentOutOfRangeException("value", "Overlap must not be smaller than 0");
            }
            else if (value > 100)
            {
                throw new ArgumentOutOfRangeException("value", "Overlap must not be greater than 100");
            }
            else
            {
                _overlap = value;
            }
        }
    }

    /// <summary>
    /// Constructor for the panorama overlap capture parameter.
    /// </summary>
    /// <param name="overlap">Panorama's overlap between 0 and 100.</param>
    public CaptureParameterPanoramaOverlap(int overlap)
    {
        // This is written to the field directly, so the 0 to 100 check applies only to later
        // assignments.
        _overlap = overlap;
    }
}
