using System;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the brightness capture parameter.
/// Implements ICaptureParameterBrightness interface which describes the behavior of the brightness capture parameter.
/// </summary>
public class CaptureParameterBrightness : ICaptureParameterBrightness
{
    #region Attributes

    private int _brightness;
    private int _minBrightness;
    private int _maxBrightness;

    #endregion Attributes

    #region Properties

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.Brightness;

    /// <summary>
    /// Minimum brightness that should be used. Negative values result in a general brightness correction or increment.
    /// The values used are specific to the sensor used in this camera.
    /// </summary>
    public int MinBrightness
    {
        get => _minBrightness;
        private set => _minBrightness = value;
    }

    /// <summary>
    /// Maximum brightness that should be used. Large values will likely result in an washed out image since it represents brightening the image.
    /// Sensors that are used with conventional automatic exposure control have typically a range between -99 and +99.
    /// </summary>
    public int MaxBrightness
    {
        get => _maxBrightness;
        private set => _maxBrightness = value;
    }

    /// <summary>
    /// Brightness used for the image to be captured.
    /// The accepted value range is specified in this class by MinBrightness and MaxBrightness and accessible via this.MinBrightness and this.MaxBrightness.
    /// </summary>
    public int Brightness
    {
        get => _brightness;
        set
        {
            // The bounds are read from MinBrightness and MaxBrightness at each assignment. A value
            // equal to either bound is accepted, so with a range of -99 to 99 both -99 and 99 pass
            // and 100 throws.
            if (value < MinBrightness)
            {
                throw new ArgumentOutOfRangeException("value", "Brightness must not be smaller than min brightness.");
            }
            else if (value > MaxBrightness)
            {
                throw new ArgumentOutOfRangeException("value", "Brightness must not be greater than max brightness.");
            }
            else
            {
                _brightness = value;
            }
        }
    }

    #endregion Properties

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="minBrightness">minimum value index that the camera supports</param>
    /// <param name="maxBrightness">maximum value index that the camera supports</param>
    /// <param name="defaultBrightness">default value index that the camera supports</param>
    public CaptureParameterBrightness(int minBrightness, int maxBrightness, int defaultBrightness)
    {
        // The range is stored before the brightness so the bounds exist first. The default
        // brightness is written straight to the field and is not compared against this range.
        MinBrightness = minBrightness;
        MaxBrightness = maxBrightness;
        // The setter's range check is not applied here, so the stored value is whatever the camera
        // reports as its default.
        _brightness = defaultBrightness;
    }

    #endregion Constructor
}
