/*
 * Adapts a native autolock calibration proxy to the AutolockCalibrationAutomatic contract. Proxy
 * steps are mapped once into a cached list. Parameter and requirement types are translated between
 * the public enums and proxy values through shared mapping tables. The constructor reads Steps, so
 * the proxy's step vector is fetched and mapped before the three named step properties are set.
 * Step-changed listeners reuse that same step mapper, and blocking runs go straight to the proxy
 * with mapped parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;

namespace App.Calibration
{
    /// <summary>
    /// Autolock automatic calibration
    /// </summary>
    internal class AutolockCalibrator : AutolockCalibrationAutomatic
    {
        private readonly IAutolockAutomaticCalibrationProxy _proxy;
        private readonly CalibrationStepMapper _stepMapper;
        /// <summary>
        /// Built lazily by Steps and only while null, so later changes to the proxy's steps are not
        /// picked up.
        /// </summary>
        private List<ICalibrationStep> _steps;
        /// <summary>
        /// Holds the proxy vector the cached steps were mapped from, kept alongside _steps.
        /// </summary>
        private ICalibrationStepVector _stepContainer;
        /// <summary>
        /// Registers and unregisters native step-changed listeners through the proxy's add and
        /// remove delegates.
        /// </summary>
        private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _stepListenerContainer;

        public AutolockCalibrator(ProxySensor proxySensor, IAutolockAutomaticCalibrationProxy calibrationProxy)
        {
            _proxy = calibrationProxy;
            _stepMapper = new CalibrationStepMapper(proxySensor);
            _stepListenerContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
            // Reading Steps here triggers the lazy fetch. ElementAtOrDefault yields null when the
            // proxy returns fewer than three steps, and each as cast yields null when a step is
            // not of the expected kind.
            Step1AimToTarget = Steps.ElementAtOrDefault(0);
            Step2AutlockCalibration = Steps.ElementAtOrDefault(1) as ICalibrationStepAutomatic;
            Step3Results = Steps.ElementAtOrDefault(2) as ICalibrationStepResult;
        }

        public sealed override IEnumerable<ICalibrationStep> Steps
        {
            get
            {
                // Only the first access queries the proxy; each later call returns the same list
                // instance.
                if (_steps == null)
                {
                    _steps = new List<ICalibrationStep>();
                    _stepContainer = _proxy.getSteps();

                    foreach (var stepProxy in _stepContainer)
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
                _stepListenerContainer.Add(value);
                // After each add, the container's listener is handed the same step mapper that
                // Steps uses.
                _stepListenerContainer.GetListener().SetStepMapper(_stepMapper);
            }
            remove
            {
                _stepListenerContainer.Remove(value);
            }
        }

        /// <inheritdoc />
        public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
        {
            // As an iterator body, this queries the proxy only when the caller starts enumerating,
            // and each native value is translated back to its public enum through the mapping
            // table.
            using (var enumerator = _proxy.listSupportedCalibrationParameterTypes().GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var k = CalibrationParameterMap.Map.MapValueToKey(enumerator.Current);
                    yield return k;
                }
            }
        }

        /// <inheritdoc />
        public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
        {
            // Only IgnoreWarning is supported; any other type throws NotSupportedException before
            // the proxy is asked to create anything.
            if (type == CalibrationParameterType.IgnoreWarning)
            {
                var parameterProxy = _proxy.createParameter(CalibrationParameterMap.Map.MapKeyToValue(type));
                return new CalibrationParameterIgnoreWarning(parameterProxy);
            }

            throw new NotSupportedException("Calibration parameter type is not supported");
        }

        /// <inheritdoc />
        public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
        {
            using (var enumerator = _proxy.listSupportedCalibrationRequirementTypes().GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var k = RequirementTypeMap.Map.MapValueToKey(enumerator.Current);
                    yield return k;
                }
            }
        }

        /// <inheritdoc />
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
        {
            // The public type is mapped to its proxy value and the proxy returns the requirement.
            // ToRequirement then converts it by the proxy's own reported type, throwing
            // ArgumentOutOfRangeException for anything other than vertical angle or slope
            // distance.
            return RequirementTypeMap.Map.ToRequirement(_proxy.getCalibrationRequirement(RequirementTypeMap.Map.MapKeyToValue(type)));
        }

        /// <summary>
        /// Get the calibration requirement
        /// </summary>
        /// <param name="type">Type of the requirement.</param>
        /// <param name="parameters">Calibration parameter</param>
        /// <returns>Calibration requirement</returns>
        /// <exception cref="ArgumentOutOfRangeException">Requirement type not supported</exception>
        public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
        {
            // The parameters are not passed on, so the result is the same as the overload that
            // takes only the type.
            return GetCalibrationRequirement(type);
        }

        /// <inheritdoc />
        public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
        {
            // All parameters are converted to proxy form in one call, and this method returns only
            // when the proxy's run returns.
            _proxy.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
        }

        /// <inheritdoc />
        public override void EndRunCalibration(IAsyncResult asyncResult)
        {
            // Completion of an asynchronous run is handed to AsyncHelper.EndMethod with the given
            // result.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
