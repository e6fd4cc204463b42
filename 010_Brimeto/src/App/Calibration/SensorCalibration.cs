/*
 * Extends the base sensor calibration mapping with total-station calibration kinds. MapCalibration
 * turns a generic calibration container proxy into a typed wrapper for autolock, automatic
 * autolock, collimation, trunnion axis, compensator or green laser calibration. MapCalibrationType
 * turns the same proxy kinds into total-station calibration type values. Kinds outside these six
 * go to the base class in both methods.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace App.Calibration
{
	internal class SensorCalibration : SsiCalibration
	{
		/// <summary>
		/// The sensor passed to every calibration wrapper created here.
		/// </summary>
		private readonly ProxySensor _calibratingProxySensor;

		public SensorCalibration(ProxySensor proxySensor, ISsiInterfaceProxy ssiInterfaceProxy) : base(proxySensor, ssiInterfaceProxy)
		{
			this._calibratingProxySensor = proxySensor;
		}

		protected override CalibrationContainer MapCalibration(ICalibrationContainerProxy calibrationContainerProxy)
		{
			// Each case narrows the container with the matching proxy accessor before wrapping it.
			// For example, a Compensator container becomes a TiltCompensatorCalibration, whose
			// constructor reads its steps from the proxy immediately.
			switch (calibrationContainerProxy.getType())
			{
				case CalibrationTypeProxy.Autolock:
					return
						new AutolockCalibrationAdapter(this._calibratingProxySensor,
							IAutolockCalibrationProxy.getAutolockCalibration(calibrationContainerProxy));
				case CalibrationTypeProxy.AutolockAutomatic:
					return
						new AutolockCalibrator(this._calibratingProxySensor,
							IAutolockAutomaticCalibrationProxy.getAutolockAutomaticCalibration(calibrationContainerProxy));
				case CalibrationTypeProxy.CollimationError:
					return
						new CollimationErrorCalibrationAdapter(this._calibratingProxySensor,
							ICollimationErrorCalibrationProxy.getCollimationErrorCalibration(calibrationContainerProxy));
				case CalibrationTypeProxy.TrunnionAxisError:
					return
						new TrunnionAxisCalibrationAdapter(this._calibratingProxySensor,
							ITrunnionAxisErrorCalibrationProxy.getTrunnionAxisErrorCalibration(calibrationContainerProxy));
				case CalibrationTypeProxy.Compensator:
					return
						new TiltCompensatorCalibration(this._calibratingProxySensor,
							ITiltCompensatorCalibrationProxy.getTiltCompensatorCalibration(calibrationContainerProxy));
				case CalibrationTypeProxy.GreenHighPowerLaser:
					return
						new GreenLaserCalibration(this._calibratingProxySensor,
							IGreenHighPowerLaserCalibrationProxy.getGreenHighPowerLaserCalibration(calibrationContainerProxy));
				default:
					return base.MapCalibration(calibrationContainerProxy);
			}
		}

		protected override CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationTypeProxy)
		{
			// Covers the same six kinds as MapCalibration. A kind added to only one of the two
			// switches would get a typed wrapper but a base type value, or the reverse.
			switch (calibrationTypeProxy)
			{
				case CalibrationTypeProxy.AutolockAutomatic:
					return CalibrationTypeTotalStation.AutolockAutomatic;
				case CalibrationTypeProxy.Autolock:
					return CalibrationTypeTotalStation.Autolock;
				case CalibrationTypeProxy.CollimationError:
					return CalibrationTypeTotalStation.CollimationError;
				case CalibrationTypeProxy.TrunnionAxisError:
					return CalibrationTypeTotalStation.TrunnionAxisError;
				case CalibrationTypeProxy.Compensator:
					return CalibrationTypeTotalStation.Compensator;
				case CalibrationTypeProxy.GreenHighPowerLaser:
					return CalibrationTypeTotalStation.GreenHighPowerLaser;
				default:
					return base.MapCalibrationType(calibrationTypeProxy);
			}
		}
	}
}
