/*
 * Adapts a native trunnion-axis calibration proxy to the managed TrunnionAxisErrorCalibration API.
 * The constructor builds a step mapper and a listener bridge over the sensor, then reads Steps,
 * which fetches the proxy's steps once, maps them and caches them, and exposes the first two
 * through Step1MeasureLoop and Step2Results. Requirement types and requirements pass through the
 * RequirementTypeMap table in both directions, and run parameters through CalibrationParameterMap.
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
	internal class TrunnionAxisCalibrationAdapter : TrunnionAxisErrorCalibration
	{
		private readonly ITrunnionAxisErrorCalibrationProxy proxy;

		private readonly CalibrationStepMapper stepMapper;

		private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> stepChangedListeners;

		public TrunnionAxisCalibrationAdapter(ProxySensor proxySensor, ITrunnionAxisErrorCalibrationProxy calibrationProxy)
		{
			this.proxy = calibrationProxy;
			this.stepMapper = new CalibrationStepMapper(proxySensor);
			// Handlers are registered with the proxy through its add and remove listener methods,
			// which are passed here as delegates.
			this.stepChangedListeners = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
			// Reading Steps here triggers the one-time fetch; if there are fewer steps, or a step
			// has another type, the property stays null instead of throwing.
			this.Step1MeasureLoop = this.Steps.ElementAtOrDefault(0) as ICalibrationStepManual;
			this.Step2Results = this.Steps.ElementAtOrDefault(1) as ICalibrationStepResult;
		}

		private List<ICalibrationStep> steps;

		private ICalibrationStepVector stepVector;

		public override sealed IEnumerable<ICalibrationStep> Steps
		{
			get
			{
				// After the first read, the cached list is returned and the proxy is not queried
				// again.
				if (this.steps == null)
				{
					this.steps = new List<ICalibrationStep>();
					this.stepVector = this.proxy.getSteps();
					foreach (ICalibrationStepProxy step in this.stepVector)
					{
						this.steps.Add(this.stepMapper.MapStep(step));
					}
				}
				return this.steps;
			}
		}

		public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
		{
			add
			{
				this.stepChangedListeners.Add(value);
				// Each add gives the container's listener the same mapper that built Steps.
				this.stepChangedListeners.GetListener().SetStepMapper(this.stepMapper);
			}
			remove
			{
				this.stepChangedListeners.Remove(value);
			}
		}

		public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
		{
			// No parameter types are offered, which is consistent with CreateParameter rejecting
			// every type.
			return Enumerable.Empty<CalibrationParameterType>();
		}

		public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
		{
			throw new ArgumentException("Unsupported parameter", "type");
		}

		public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
		{
			// As an iterator, this queries the proxy only when enumeration starts, and again on
			// each new enumeration.
			CalibrationRequirementTypeVector types = this.proxy.listSupportedCalibrationRequirementTypes();
			foreach (CalibrationRequirementTypeProxy type in types)
			{
				yield return MappingTable<RequirementTypeMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapValueToKey(type);
			}
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
		{
			// Converts the managed type to its proxy value, queries the proxy, then turns the
			// proxy result back into a managed requirement.
			return MappingTable<RequirementTypeMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.ToRequirement(this.proxy.getCalibrationRequirement(MappingTable<RequirementTypeMap, CalibrationRequirementType, CalibrationRequirementTypeProxy>.Map.MapKeyToValue(type)));
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
		{
			// The parameters are ignored; the requirement depends only on the type.
			return this.GetCalibrationRequirement(type);
		}

		public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
		{
			this.proxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
		}

		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}
	}
}
