/*
 * Presents the proxy's tilt calibration as a TiltSensorCalibration. Steps are read from the proxy
 * once, on first access, and each is converted by a StepMapper tied to the sensor. The constructor
 * uses that list to pick the first automatic step. Step-changed handlers go through a
 * ListenerBridgeContainer bound to the proxy's add and remove listener methods. No calibration
 * parameters or requirements are supported. RunCalibrationBlocking maps whatever parameters it
 * gets and forwards them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace SensorDriver {
	class TiltSensorCalibrator : Brimeto.Ssi.Interfaces.Calibration.TiltSensorCalibration {

		private List<ICalibrationStep> _Steps;
		/// <summary>
		/// The step vector from the proxy, kept alongside the mapped list built from it.
		/// </summary>
		private ICalibrationStepVector _CSteps;
		private readonly ITiltCalibrationProxy _CalibrationProxy;
		private readonly StepMapper _StepMapper;
		private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs,CalibrationStepChangedListener> _CalibrationStepChanged;

		internal TiltSensorCalibrator(ProxySensor proxy, ITiltCalibrationProxy calibrationProxy) {
			_CalibrationProxy = calibrationProxy;
			_StepMapper = new StepMapper(proxy);

			// get first step
			Step1Calibrate = Steps.FirstOrDefault(step => step.Type == CalibrationStepType.Automatic) as ICalibrationStepAutomatic;

			_CalibrationStepChanged = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxy, _CalibrationProxy.addCalibrationStepChangedListener,_CalibrationProxy.removeCalibrationStepChangedListener);
		}

		public sealed override IEnumerable<ICalibrationStep> Steps {
			get {
				// The list is built only once; later changes on the proxy side are not reflected.
				if ((_Steps == null)) {
					_Steps = new List<ICalibrationStep>();

					_CSteps = _CalibrationProxy.getSteps();

					foreach (var stepProxy in _CSteps) {
						_Steps.Add(_StepMapper.MapStep(stepProxy));
					}
				}

				return _Steps;
			}
		}

		public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged {
			add {
				_CalibrationStepChanged.Add(value);
				// Runs after every add, handing the shared StepMapper to the container's current
				// listener.
				_CalibrationStepChanged.GetListener().SetStepMapper(_StepMapper);
			}
			remove {
				_CalibrationStepChanged.Remove(value);
			}
		}

		public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes () {
			return Enumerable.Empty<CalibrationParameterType>();
		}

		public override ICalibrationParameter CreateParameter (CalibrationParameterType type) {
			// Always throws, matching the empty list returned by ListSupportedParameterTypes.
			throw new ArgumentException("Unsupported parameter", nameof(type));
		}

		public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes () {
			return Enumerable.Empty<CalibrationRequirementType>();
		}

		public override ICalibrationRequirement GetCalibrationRequirement (CalibrationRequirementType type) {
			throw new ArgumentException("Unsupported CalibrationRequirement", nameof(type));
		}

		public override ICalibrationRequirement GetCalibrationRequirement (CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters) {
			// The parameters are ignored and the call goes to the overload above, so it always
			// throws ArgumentException.
			return GetCalibrationRequirement(type);
		}

		public override void RunCalibrationBlocking (IEnumerable<ICalibrationParameter> parameters) {
			_CalibrationProxy.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
		}

		public override void EndRunCalibration(IAsyncResult asyncResult) {
			// Completion is handled entirely by AsyncHelper.EndMethod on the given async result.
			Brimeto.Ssi.DriverCommon.AsyncHelper.EndMethod(asyncResult);
		}
	}
}
