using System;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Date of the camera's calibration.
    /// </summary>
    public interface ICameraImagePropertyCalibrationDate : IImagingProperty
    {
        DateTime CalibrationDate { get; }
    }
}
