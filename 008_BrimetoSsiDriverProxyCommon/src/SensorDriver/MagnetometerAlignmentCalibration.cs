/*
 * Exposes the proxy's magnetometer alignment calibration through the MagnetometerAlignment base
 * type. Steps are fetched from the proxy on first read, mapped one by one through a StepMapper and
 * kept; the constructor reads them at once to pick the manual step as Step1Rotate. Step-change
 * events go through a listener container bound to the proxy's add and remove methods, and the
 * blocking run converts its parameters through the shared CalibrationParameterMap.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon;

namespace SensorDriver
{
    class MagnetometerAlignmentCalibration : Brimeto.Ssi.Interfaces.Calibration.MagnetometerAlignment
    {
        private readonly IMagnetometerAlignmentProxy Proxy;

        public override sealed IEnumerable<ICalibrationStep> Steps
        {
            get { 
                
                // The list is built only once; later reads return the same list, even if the
                // proxy's steps change.
                if (m_Steps == null)
                {
                    m_Steps = new List<ICalibrationStep>();

                    if (m_StepsProxy == null)
                        m_StepsProxy = Proxy.getSteps();

                    foreach (var step in m_StepsProxy)
                    {
                        m_Steps.Add(m_Mapper.MapStep(step));
                    }
                }

                return m_Steps;
            }
        }

        private List<ICalibrationStep> m_Steps;
        private ICalibrationStepVector m_StepsProxy;
        private readonly StepMapper m_Mapper;
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> m_CalibrationStepChangedEvent;
        

        internal MagnetometerAlignmentCalibration(ProxySensor sensor, IMagnetometerAlignmentProxy proxy)
        {
            Proxy = proxy;

            m_Mapper = new StepMapper(sensor);

            // Steps uses Proxy and m_Mapper, so both must be set before this line; if there is no
            // manual step, FirstOrDefault gives null and Step1Rotate stays null.
            Step1Rotate = Steps.FirstOrDefault(step => step.Type == CalibrationStepType.Manual) as ICalibrationStepManual;

            m_CalibrationStepChangedEvent = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(sensor, Proxy.addCalibrationStepChangedListener, Proxy.removeCalibrationStepChangedListener);
        }

        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                // After the add, the container's listener gets the same StepMapper, so step
                // proxies that arrive in callbacks are mapped the same way as in Steps.
                m_CalibrationStepChangedEvent.Add(value);
                (m_CalibrationStepChangedEvent.GetListener()).SetStepMapper(m_Mapper);
            }
            remove { m_CalibrationStepChangedEvent.Remove(value); }
        }

        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // No parameter types are offered, so CreateParameter throws for every type.
            return Enumerable.Empty<CalibrationParameterType>();
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            throw new ArgumentException("Unsupported parameter", "type");
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            return Enumerable.Empty<CalibrationRequirementType>();
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            throw new ArgumentException("Unsupported CalibrationRequirement", "type");
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are ignored; the call ends in the one-argument overload, which always
            // throws.
            return this.GetCalibrationRequirement(type);
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // Converts the parameters to the proxy's form, then runs the calibration synchronously
            // on the proxy.
            Proxy.runCalibrationBlocking(Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Completes an asynchronous run by handing the result to AsyncHelper.EndMethod.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
