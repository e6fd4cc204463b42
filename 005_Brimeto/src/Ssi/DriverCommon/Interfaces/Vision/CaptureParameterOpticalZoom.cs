using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the optical zoom capture parameter.
/// Implements ICaptureParameterOpticalZoom interface which describes the behavior of the optical zoom capture parameter.
/// </summary>
public class CaptureParameterOpticalZoom : ICaptureParameterOpticalZoom
{
    /// <summary>
    /// The array is held by reference, and NumberOfSteps is its length.
    /// </summary>
    private readonly double[] _magnifications;

    private int _zoomStep;

    #region Properties

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.OpticalZoom;

    /// <summary>
    /// Number of zoom steps supported
    /// </summary>
    public int NumberOfSteps => _magnifications.Length;

    /// <summary>
    /// Optical zoom step to use for next image taking.
    /// Range is 0 to NumberOfSteps-1.
    /// </summary>
    public int ZoomStep
    {
        get => _zoomStep;
        set => _zoomStep = value;
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Returns the magnification for the requested zoom step.
    /// Valid steps range is from 0 to NumberOfSteps-1, as for ZoomStep.
    /// </summary>
    /// <param name="zoomStep">Requested zoom step.</param>
    /// <returns>magnification</returns>
    public double GetMagnification(int zoomStep) => _magnifications[zoomStep];

    #endregion

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="magnifications">List of magnification values</param>
    /// <param name="zoomStep">Default zoom value</param>
    public CaptureParameterOpticalZoom(double[] magnifications, int zoomStep)
    {
        _magnifications = magnifications;
        // The step is stored without any range check.
        ZoomStep = zoomStep;
    }
}
