/*
 * Wraps a tilt compensator calibration proxy as a compensator calibration and exposes the first
 * mapped step as Step1Calibrate. The constructor builds the step list through a step mapper, and
 * step-changed listeners are given that same mapper. No parameters or requirements are supported,
 * and a run forwards the converted parameters to the proxy's blocking call.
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
using CalibrationParameterTypeMap = Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.CalibrationParameterMap;

namespace App.Calibration
{
	internal class TiltCompensatorCalibration : CompensatorCalibration
	{
		private readonly ITiltCompensatorCalibrationProxy _calibrationProxy;
		private readonly CalibrationStepMapper _stepMapper;
		private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedContainer;

		public TiltCompensatorCalibration(ProxySensor proxySensor, ITiltCompensatorCalibrationProxy calibrationProxy)
		{
			_calibrationProxy = calibrationProxy;
			_stepMapper = new CalibrationStepMapper(proxySensor);
			_calibrationStepChangedContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
			// Reading Steps here fills the list from the proxy. If there is no first step, or it
			// is not automatic, Step1Calibrate is null.
			Step1Calibrate = Steps.ElementAtOrDefault(0) as ICalibrationStepAutomatic;
		}

		/// <summary>
		/// Null until Steps is first read, then holds the mapped steps for all later reads.
		/// </summary>
		List<ICalibrationStep> _steps;
		ICalibrationStepVector _stepsProxy;

		/// <summary>
		/// Sealed, so the read in the constructor cannot reach a subclass override.
		/// </summary>
		public sealed override IEnumerable<ICalibrationStep> Steps
		{
			get
			{
				// This null check makes the proxy's getSteps run only once per instance, and every
				// later read returns the same list.
				if (_steps == null)
				{
					_steps = new List<ICalibrationStep>();
					_stepsProxy = _calibrationProxy.getSteps();
					foreach (ICalibrationStepProxy stepProxy in _stepsProxy)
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
				_calibrationStepChangedContainer.Add(value);
				// Set after each add, so the listener maps steps in change events with the mapper
				// used for Steps.
				_calibrationStepChangedContainer.GetListener().SetStepMapper(_stepMapper);
			}
			remove { _calibrationStepChangedContainer.Remove(value); }
		}

		public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
		{
			return Enumerable.Empty<CalibrationParameterType>();
		}

		public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
		{
			// Always throws, consistent with the empty list of supported parameter types.
			throw new ArgumentException("Unsupported parameter", "type");
		}

		public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
		{
			return Enumerable.Empty<CalibrationRequirementType>();
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
		{
			// Always throws, because no requirement types are listed; the two-argument overload
			// below ends up here too.
			throw new ArgumentException("Unsupported CalibrationRequirement", "type");
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
		{
			return GetCalibrationRequirement(type);
		}

		public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
		{
			// Converts the parameters to their proxy form, then blocks until the proxy finishes
			// the run.
			_calibrationProxy.runCalibrationBlocking(CalibrationParameterTypeMap.Map.MapCalibrationParameters(parameters));
		}

		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			// Finishes an asynchronous run by handing its result to AsyncHelper.EndMethod.
			AsyncHelper.EndMethod(asyncResult);
		}
	}
}
