/*
 * Maps calibration step proxies to step objects: compensator calibration steps get a result-step
 * wrapper bound to the sensor, and every other step type goes to the base mapper.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace App.Calibration
{
	internal class CalibrationStepMapper : StepMapper
	{
		public CalibrationStepMapper(ProxySensor proxySensor) : base(proxySensor)
		{
		}

		public override ICalibrationStep MapStep(ICalibrationStepProxy step)
		{
			switch (step.getType())
			{
				case CalibrationStepTypeProxy.CompensatorCalibrationStep:
					return new CalibrationStepResultMapper(ProxySensor, step);
				default:
					// Step types not handled above fall through to the base class mapping
					// unchanged.
					return base.MapStep(step);
			}
		}
	}
}
