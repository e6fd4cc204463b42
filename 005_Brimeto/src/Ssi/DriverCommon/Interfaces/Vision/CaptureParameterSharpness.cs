using System;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the sharpness capture parameter.
/// Implements ICaptureParameterSharpness interface which describes the behavior of the sharpness capture parameter.
/// </summary>
public class CaptureParameterSharpness : ICaptureParameterSharpness
{
    #region Attributes

    /// <summary>
    /// This field backs SharpnessModifier despite its name, and the field below backs
    /// MaxSharpnessValue.
    /// </summary>
    private int _sharpnessModifier;
    private int _maxSharpness;

    #endregion Attributes

    #region Properties

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.Sharpness;

    /// <summary>
    /// Maximum sharpness value of the sensor used.
    /// The values used are specific to the sensor used in this camera.
    /// Must no be smaller than 0.
    /// </summary>
    public int MaxSharpnessValue
    {
        get => _maxSharpness;
        private set => _maxSharpness = value;
    }

    /// <summary>
    /// Sharpness used for the image to be captured.
    /// The accepted value range is specified in this class by 0 and MaxSharpness and accessible via this.MaxSharpness.
    /// </summary>
    public int SharpnessModifier
    {
        get => _sharpnessModifier;
        set
        {
            // The range is 0 to MaxSharpnessValue inclusive. If the maximum is below 0, every
            // value throws.
            if (value < 0)
            {
                throw new ArgumentOutOfRangeException("value", "Sharpness must not be smaller than 0.");
            }
            else if (value > MaxSharpnessValue)
            {
                throw new ArgumentOutOfRangeException("value", "Sharpness must not be greater than max contrast.");
            }
            else
            {
                _sharpnessModifier = value;
            }
        }
    }

    #endregion Properties

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="maxSharpness">maximum value index that the camera supports</param>
    /// <param name="defaultSharpnessModifier">default value index that the camera supports</param>
    public CaptureParameterSharpness(int maxSharpness, int defaultSharpnessModifier)
    {
        // The maximum is stored first. The default modifier is written straight to the field, so
        // it is not checked against 0 or the maximum.
        MaxSharpnessValue = maxSharpness;
        _sharpnessModifier = defaultSharpnessModifier;
    }

    #endregion Constructor
}
