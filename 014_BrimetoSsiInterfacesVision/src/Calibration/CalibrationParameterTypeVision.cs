/*
 * Provides keys for vision calibration parameters: the non-generic class passes its name to
 * CalibrationParameterType, and the generic subclass also fixes which ICalibrationParameter
 * interface the key stands for.
 */
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace Brimeto.Ssi.Interfaces.Vision.Calibration
{
    public class CalibrationParameterTypeVision : CalibrationParameterType
    {
        public CalibrationParameterTypeVision(string name) : base(name) { }

        /// <summary>
        /// Typed as ICalibrationParameterCameraInformation, so the key carries its parameter
        /// interface.
        /// </summary>
        public static readonly CalibrationParameterTypeVision<ICalibrationParameterCameraInformation> CameraInformation = new CalibrationParameterTypeVision<ICalibrationParameterCameraInformation>("Camera Information");
    }

    public class CalibrationParameterTypeVision<TCalibrationParameter> : CalibrationParameterTypeVision where TCalibrationParameter : ICalibrationParameter
    {
        public CalibrationParameterTypeVision(string name) : base(name) { }
    }
}
