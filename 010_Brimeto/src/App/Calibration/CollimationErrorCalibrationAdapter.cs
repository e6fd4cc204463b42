/*
 * Adapts a collimation-error calibration proxy to the CollimationErrorCalibration interface. The
 * constructor creates a step mapper and a listener bridge, then reads Steps, which fetches the
 * proxy steps once, maps them and caches the list. Step-changed event subscriptions go through the
 * bridge container, and its listener shares the same step mapper. Requirement types and
 * requirements are translated in both directions through a mapping table. No calibration
 * parameters are supported.
 */
using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace App.Calibration
{
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

    internal class CollimationErrorCalibrationAdapter : CollimationErrorCalibration
    {
        private readonly ICollimationErrorCalibrationProxy _proxy;
        private readonly CalibrationStepMapper _stepMapper;
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _listenerBridgeContainer;

        /// <summary>
        /// The fields must be assigned before Steps is read below, because the Steps getter uses
        /// both _proxy and _stepMapper.
        /// </summary>
        public CollimationErrorCalibrationAdapter(ProxySensor proxySensor, ICollimationErrorCalibrationProxy calibrationProxy)
        {
            _proxy = calibrationProxy;
            _stepMapper = new CalibrationStepMapper(proxySensor);
            _listenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
            // ElementAtOrDefault returns null when there are fewer steps, and "as" returns null
            // when the step has another type, so either step property can end up null instead of
            // throwing.
            Step1MeasureLoop = Steps.ElementAtOrDefault(0) as ICalibrationStepManual;
            Step2Results = Steps.ElementAtOrDefault(1) as ICalibrationStepResult;
        }

        private List<ICalibrationStep> _steps;
        private ICalibrationStepVector _proxySteps;

        public override sealed IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // Only the first read calls _proxy.getSteps(). Later reads return the cached list,
                // so changes the proxy makes later are not seen.
                var steps = _steps;
                if (steps == null)
                {
                    _steps = new List<ICalibrationStep>();
                    _proxySteps = _proxy.getSteps();
                    foreach (var stepProxy in _proxySteps)
                    {
                        _steps.Add(_stepMapper.MapStep(stepProxy));
                    }
                }

                return _steps;
            }
        }

        public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
        {
            add
            {
                _listenerBridgeContainer.Add(value);
                // Each time a handler is added, the container's listener is given this adapter's
                // step mapper, the same one that is used for Steps.
                _listenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
            }

            // Removing a handler does not touch the step mapper.
            remove => _listenerBridgeContainer.Remove(value);
        }

        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // The list is empty, which matches CreateParameter rejecting every type.
            return Enumerable.Empty<CalibrationParameterType>();
        }

        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // This throws for every type, including any value the caller might assume is
            // supported.
            throw new ArgumentException("Unsupported parameter", nameof (type));
        }

        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            foreach (CalibrationRequirementTypeProxy requirementTypeProxy in _proxy.listSupportedCalibrationRequirementTypes())
            {
                // Each proxy type is mapped back to the interface enum with a value-to-key lookup
                // in the shared table.
                yield return MappingTable<RequirementTypeMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(requirementTypeProxy);
            }
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // The interface type is mapped to its proxy value, the proxy's requirement is fetched,
            // and ToRequirement converts it back.
            return MappingTable<RequirementTypeMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.ToRequirement(_proxy.getCalibrationRequirement(
                        MappingTable<RequirementTypeMap, CalibrationRequirementType,
                            CalibrationRequirementTypeProxy>.Map.MapKeyToValue(type)));
        }

        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type,
            IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are ignored, since the adapter supports none, so the result is the
            // same as the one-argument overload.
            return GetCalibrationRequirement(type);
        }

        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // The interface parameters are converted to proxy parameters before the blocking proxy
            // call. This method returns only when that call returns.
            _proxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
        }

        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Ending the asynchronous run is handed entirely to AsyncHelper.EndMethod.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
