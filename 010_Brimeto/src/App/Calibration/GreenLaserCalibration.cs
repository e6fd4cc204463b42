/*
 * Wraps a green high-power laser calibration proxy as a total-station calibration with eleven
 * named step properties. The constructor builds the step list once through the step mapper and
 * assigns each step property by its position. Step-changed listeners are handed that same mapper.
 * The calibration accepts no parameters and reports no requirements, and a run forwards the
 * converted parameters to the proxy's blocking call.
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
	internal class GreenLaserCalibration : GreenHighPowerLaserCalibration
	{
		/// <summary>
		/// Mapped steps, null until Steps is first read and then reused for every later read.
		/// </summary>
		List<ICalibrationStep> _steps;

		private IGreenHighPowerLaserCalibrationProxy _calibrationProxy;
		ICalibrationStepVector _stepsProxy;
		private readonly CalibrationStepMapper _stepMapper;

		ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>
			_calibrationStepChangedContainer;

		public GreenLaserCalibration(ProxySensor proxySensor, IGreenHighPowerLaserCalibrationProxy calibrationProxy)
		{
			// The proxy and mapper must be set before Steps is read below, because the getter uses
			// both.
			_calibrationProxy = calibrationProxy;
			_stepMapper = new CalibrationStepMapper(proxySensor);
			_calibrationStepChangedContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
			// ElementAtOrDefault gives null when the proxy reports fewer steps, and the as cast
			// gives null when a step is of another kind. For example, a list of ten steps leaves
			// Step11Results null instead of throwing.
			Step01CalibrateTilt = Steps.ElementAtOrDefault(0) as ICalibrationStepAutomatic;
			Step02Initiate = Steps.ElementAtOrDefault(1) as ICalibrationStepAutomatic;
			Step03AimToTarget = Steps.ElementAtOrDefault(2) as ICalibrationStepManual;
			Step04MeasureRedLaserOnFace1 = Steps.ElementAtOrDefault(3) as ICalibrationStepAutomatic;
			Step05ChangeToFace2 = Steps.ElementAtOrDefault(4) as ICalibrationStepAutomatic;
			Step06AimToTarget = Steps.ElementAtOrDefault(5) as ICalibrationStepManual;
			Step07MeasureGreenLaserOnFace2 = Steps.ElementAtOrDefault(6) as ICalibrationStepAutomatic;
			Step08ChangeToFace1 = Steps.ElementAtOrDefault(7) as ICalibrationStepAutomatic;
			Step09AimToTarget = Steps.ElementAtOrDefault(8) as ICalibrationStepManual;
			Step10MeasureGreenLaserOnFace1 = Steps.ElementAtOrDefault(9) as ICalibrationStepAutomatic;
			Step11Results = Steps.ElementAtOrDefault(10) as ICalibrationStepResult;
		}

		public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
		{
			add
			{
				_calibrationStepChangedContainer.Add(value);
				// After each add, the listener gets the mapper, so it uses the same mapper as
				// Steps.
				_calibrationStepChangedContainer.GetListener().SetStepMapper(_stepMapper);
			}
			remove { _calibrationStepChangedContainer.Remove(value); }
		}

		/// <summary>
		/// Sealed, so the read in the constructor cannot reach a subclass override. The proxy's
		/// getSteps runs only on the first read.
		/// </summary>
		public sealed override IEnumerable<ICalibrationStep> Steps
		{
			get
			{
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

		public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
		{
			return Enumerable.Empty<CalibrationParameterType>();
		}

		public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
		{
			// No parameter types are listed as supported, so every type is rejected.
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

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type,
			IEnumerable<ICalibrationParameter> parameters)
		{
			// The parameters are ignored and the call is delegated, so this throws just like the
			// one-argument overload.
			return GetCalibrationRequirement(type);
		}

		public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
		{
			// Parameters are converted to proxy form by the shared parameter map, then this blocks
			// until the proxy's run returns.
			_calibrationProxy.runCalibrationBlocking(CalibrationParameterTypeMap.Map.MapCalibrationParameters(parameters));
		}

		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			// Completes an asynchronous run by passing its result to AsyncHelper.EndMethod.
			AsyncHelper.EndMethod(asyncResult);
		}
	}
}
