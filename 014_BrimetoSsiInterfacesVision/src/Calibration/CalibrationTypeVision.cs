/*
 * Holds the two vision calibration type keys, each typed by the calibration class it names; the
 * private constructor keeps outside code from creating CalibrationTypeVision objects.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.Vision.Calibration
{
    public class CalibrationTypeVision : CalibrationType
    {
        private CalibrationTypeVision(string name) : base(name) { }

        public static readonly CalibrationType<CameraCalibration> Camera = new CalibrationType<CameraCalibration>("Camera");
        public static readonly CalibrationType<AutomaticCameraCalibration> AutomaticCamera = new CalibrationType<AutomaticCameraCalibration>("AutomaticCamera");
    }
}
