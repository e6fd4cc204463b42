/*
 * Wraps the proxy's magnetometer calibration in the MagnetometerCalibration base type, in the same
 * way as the alignment wrapper. The constructor stores the proxy, creates a StepMapper for the
 * sensor and reads Steps straight away to pick the first manual step as Step1Rotate3D, so the
 * proxy's step vector is requested during construction. Listeners for step changes are kept in a
 * container bound to the proxy's add and remove methods, and the mapper is handed to the listener
 * on each subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace SensorDriver
{
    class MagnetometerCalibrationFeature : Brimeto.Ssi.Interfaces.Calibration.MagnetometerCalibration
    {
        private readonly IMagnetometerCalibrationProxy Proxy;

        public override sealed IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                

                // Both the proxy vector and the mapped list are kept; getSteps is only called
                // while m_StepsProxy is still null.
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



        internal MagnetometerCalibrationFeature(ProxySensor sensor, IMagnetometerCalibrationProxy proxy)
        {
            Proxy = proxy;

            m_Mapper = new StepMapper(sensor);

            // For example, with steps of types Automatic, Manual and Result, the Manual one
            // becomes Step1Rotate3D; the as cast gives null if that step is not an
            // ICalibrationStepManual.
            Step1Rotate3D = Steps.FirstOrDefault(step => step.Type == CalibrationStepType.Manual) as ICalibrationStepManual;

            m_CalibrationStepChangedEvent = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(sensor, Proxy.addCalibrationStepChangedListener, Proxy.removeCalibrationStepChangedListener);
        }

        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                // SetStepMapper is called on every subscription, not only on the first one.
                m_CalibrationStepChangedEvent.Add(value);
                (m_CalibrationStepChangedEvent.GetListener()).SetStepMapper(m_Mapper);
            }
            remove { m_CalibrationStepChangedEvent.Remove(value); }
        }

        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            return Enumerable.Empty<CalibrationParameterType>();
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Always throws, which matches the empty list from ListSupportedParameterTypes.
            throw new ArgumentException("Unsupported parameter", "type");
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            return Enumerable.Empty<CalibrationRequirementType>();
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // No requirement types are listed, so every type is rejected here.
            throw new ArgumentException("Unsupported CalibrationRequirement", "type");
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            return this.GetCalibrationRequirement(type);

        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // CalibrationParameterMap.Map converts the public parameters to the proxy's form
            // before the synchronous run.
            Proxy.runCalibrationBlocking(Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            Brimeto.Ssi.DriverCommon.AsyncHelper.EndMethod(asyncResult);
        }
    }
}
