/*
 * Turns calibration step proxies into the public step wrappers, choosing the wrapper class from
 * the proxy's step type and passing the sensor on to each one.
 */
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using System;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    public class StepMapper
    {
        protected readonly ProxySensor ProxySensor;

        public StepMapper(ProxySensor proxySensor)
        {
            ProxySensor = proxySensor;
        }

        public virtual ICalibrationStep MapStep(ICalibrationStepProxy step)
        {
            switch (step.getType())
            {
                case CalibrationStepTypeProxy.CST_Manual:
                    return new CalibrationStepManual(ProxySensor, step);

                case CalibrationStepTypeProxy.CST_Automatic:
                    return new CalibrationStepAutomatic(ProxySensor, step);

                case CalibrationStepTypeProxy.CST_Result:
                    return new CalibrationStepResult(ProxySensor, step);

                // Any other step type throws ArgumentOutOfRangeException, which passes up to the
                // Steps getters that call MapStep.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
