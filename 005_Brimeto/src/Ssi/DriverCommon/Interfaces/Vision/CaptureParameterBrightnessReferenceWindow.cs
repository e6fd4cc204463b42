using System;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the brightness reference window capture parameter.
/// Implements ICaptureParameterBrightnessReferenceWindow interface which describes the behavior of the brightness reference window capture parameter.
/// </summary>
public class CaptureParameterBrightnessReferenceWindow : ICaptureParameterBrightnessReferenceWindow
{
    private double _normCol;

    private double _normRow;

    private double _normSize;

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.BrightnessReferenceWindow;

    /// <summary>
    /// Location of the reference window in normalized coordinates of the image. If multiple reference windows are supported this is
    /// the center of the first window (counting from top left to bottom right)
    /// Value 0 to 1, 0.5 for a centered window.
    /// </summary>
    public double NormalizedCenterColumn
    {
        get => _normCol;

        set
        {
            // The bounds are inclusive: 0 and 1 are both accepted, and 1.0001 throws.
            if (value < 0 || value > 1)
            {
                throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
            }
            else
            {
                _normCol = value;
            }
        }
    }

    /// <summary>
    /// Location of the reference window in normalized coordinates of the image. If multiple reference windows are supported this is
    /// the center of the first window (counting from top left to bottom right)
    /// Value 0 to 1, 0.5 for a centered window.
    /// </summary>
    public double NormalizedCenterRow
    {
        get => _normRow;

        set
        {
            if (value < 0 || value > 1)
            {
                throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
            }
            else
            {
                _normRow = value;
            }
        }
    }

    /// <summary>
    /// Size of the reference window in normalized coordinates of the image. If multiple reference windows are supported this is
    /// the size of the first window (counting from top left to bottom right).
    /// Value 0 to 1, where 1 is the size of the maximum reference window.
    /// </summary>
    public double NormalizedWindowSize
    {
        get => _normSize;

        set
        {
            // The limits are the same inclusive 0 to 1 as the centre coordinates. Per the
            // constructor's parameter note, a value of 1 corresponds to half of the maximum window
            // size.
            if (value < 0 || value > 1)
            {
                throw new ArgumentOutOfRangeException("value", "Value must be between 0 and 1.");
            }
            else
            {
                _normSize = value;
            }
        }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="normCol">Normalized center column of the window</param>
    /// <param name="normRow">Normalized center row of the window</param>
    /// <param name="normSize">Normalized size of the window (1 corresponds to a window size of 50% of the maximum window size)</param>
    public CaptureParameterBrightnessReferenceWindow(double normCol, double normRow, double normSize)
    {
        // Each assignment goes through its checking setter. A bad argument throws
        // ArgumentOutOfRangeException before the object is returned, and any setters already run
        // keep their values.
        NormalizedCenterColumn = normCol;
        NormalizedCenterRow = normRow;
        NormalizedWindowSize = normSize;
    }
}
