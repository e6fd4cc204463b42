using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the dynamic range capture parameter.
/// Implements ICaptureParameterDynamicRange interface which describes the behavior of the dynamic range capture parameter.
/// </summary>
public class CaptureParameterDynamicRange : ICaptureParameterDynamicRange
{
    /// <summary>
    /// This is a plain holder for the enum value, with no check against a supported set. Whatever
    /// DynamicRange value is assigned is kept.
    /// </summary>
    private DynamicRange _range;

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.DynamicRange;

    /// <summary>
    /// Defines how the image should be acquired. For details see DynamicRange.
    /// </summary>
    public DynamicRange DynamicRange
    {
        get => _range;

        set => _range = value;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="range">Dynamic range to be used</param>
    public CaptureParameterDynamicRange(DynamicRange range)
    {
        // The assignment goes through the property, which stores the value unchanged.
        DynamicRange = range;
    }
}
