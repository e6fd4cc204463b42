/*
 * Lists the total-station calibration procedures as static generic calibration types whose
 * argument is the abstract container class for that procedure. Containers such as
 * CollimationErrorCalibration return their matching field from their Type property. A new
 * procedure therefore needs both a field here and a container class that points back to it.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Defines the calibration types for the total stations.
    /// </summary>
    public class CalibrationTypeTotalStation : CalibrationType
    {
        public static readonly CalibrationType<CompensatorCalibration> Compensator = new CalibrationType<CompensatorCalibration>("Compensator");
        public static readonly CalibrationType<AutolockCalibration> Autolock = new CalibrationType<AutolockCalibration>("Autolock");
        public static readonly CalibrationType<AutolockCalibrationAutomatic> AutolockAutomatic = new CalibrationType<AutolockCalibrationAutomatic>("Autolock automatic");
        public static readonly CalibrationType<CollimationErrorCalibration> CollimationError = new CalibrationType<CollimationErrorCalibration>("CollimationError");
        public static readonly CalibrationType<TrunnionAxisErrorCalibration> TrunnionAxisError = new CalibrationType<TrunnionAxisErrorCalibration>("TrunnionAxisError");
        public static readonly CalibrationType<GreenHighPowerLaserCalibration> GreenHighPowerLaser = new CalibrationType<GreenHighPowerLaserCalibration>("GreenHighPowerLaser");
        public static readonly CalibrationType<AutoFocusCalibration> AutoFocus = new CalibrationType<AutoFocusCalibration>("AutoFocus");

        /// <summary>
        /// Private, so no instance of this class is created outside it; it acts only as a holder
        /// for the static fields, and the identifier is passed to the base unchanged.
        /// </summary>
        private CalibrationTypeTotalStation(string typeIdentifier) : base(typeIdentifier)
        {
        }
    }
}
