/*
 * Adapts a native autolock calibration proxy to the AutolockCalibration contract. The proxy's step
 * vector is read once and each step is converted by a CalibrationStepMapper. The resulting list
 * backs Steps and fills the six named step properties in the constructor. Parameter and
 * requirement types are translated through mapping tables in both directions. Step-change events
 * reach subscribers through a listener container that registers with the proxy's add and remove
 * listener calls.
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
	internal class AutolockCalibrationAdapter : AutolockCalibration
	{
		private readonly IAutolockCalibrationProxy calibrationProxy;

		/// <summary>
		/// Mapped steps, built on the first read of Steps and reused afterwards; null until then.
		/// </summary>
		private List<ICalibrationStep> steps;

		/// <summary>
		/// Native vector the mapped steps were read from, kept alongside the list.
		/// </summary>
		private ICalibrationStepVector stepVector;

		private readonly CalibrationStepMapper stepMapper;

		private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> stepChangedListeners;

		public AutolockCalibrationAdapter(ProxySensor proxySensor, IAutolockCalibrationProxy calibrationProxy)
		{
			this.calibrationProxy = calibrationProxy;
			this.stepMapper = new CalibrationStepMapper(proxySensor);
			this.stepChangedListeners = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
			// Reading Steps here fills the cache, so the proxy's steps are fetched during
			// construction. ElementAtOrDefault yields null when the proxy returns fewer steps than
			// the index, and each as cast yields null when the step there is of another kind; e.g.
			// with only four steps, Step5MeasureOnFace2 and Step6Results are null.
			this.Step1AimToTarget = this.Steps.ElementAtOrDefault(0);
			this.Step2MeasureOnFace1 = this.Steps.ElementAtOrDefault(1) as ICalibrationStepAutomatic;
			this.Step3ChangeFace = this.Steps.ElementAtOrDefault(2) as ICalibrationStepAutomatic;
			this.Step4AimToTarget = this.Steps.ElementAtOrDefault(3);
			this.Step5MeasureOnFace2 = this.Steps.ElementAtOrDefault(4) as ICalibrationStepAutomatic;
			this.Step6Results = this.Steps.ElementAtOrDefault(5) as ICalibrationStepResult;
		}

		public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
		{
			add
			{
				this.stepChangedListeners.Add(value);
				// The mapper is set on the container's listener after every add, so step-change
				// events are mapped with the same mapper that built Steps.
				this.stepChangedListeners.GetListener().SetStepMapper(this.stepMapper);
			}
			remove
			{
				this.stepChangedListeners.Remove(value);
			}
		}

		public sealed override IEnumerable<ICalibrationStep> Steps
		{
			get
			{
				// Built once; later reads return the same list even if the proxy's steps change.
				if (this.steps == null)
				{
					this.stepVector = calibrationProxy.getSteps();
					this.steps = new List<ICalibrationStep>();
					using (ICalibrationStepVector.ICalibrationStepVectorEnumerator enumerator = this.stepVector.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							ICalibrationStepProxy current = enumerator.Current;
							this.steps.Add(this.stepMapper.MapStep(current));
						}
					}
				}
				return this.steps;
			}
		}

		public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
		{
			// Iterator method: the proxy is queried only when enumeration starts, and again on
			// each new enumeration.
			CalibrationParameterTypeVector supportedTypes = this.calibrationProxy.listSupportedCalibrationParameterTypes();
			foreach (CalibrationParameterTypeProxy typeProxy in supportedTypes)
			{
				yield return ((MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>)CalibrationParameterMap.Map).MapValueToKey(typeProxy);
			}
		}

		public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
		{
			// Only IgnoreWarning is accepted, compared by reference; any other type throws before
			// the proxy is called.
			if ((object)type != (object)CalibrationParameterType.IgnoreWarning)
			{
				throw new NotSupportedException("Calibration parameter type is not supported");
			}
			return new CalibrationParameterIgnoreWarning(this.calibrationProxy.createParameter(((MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>)CalibrationParameterMap.Map).MapKeyToValue(type)));
		}

		public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
		{
			CalibrationRequirementTypeVector supportedTypes = this.calibrationProxy.listSupportedCalibrationRequirementTypes();
			foreach (CalibrationRequirementTypeProxy typeProxy in supportedTypes)
			{
				yield return RequirementTypeMap.Map.MapValueToKey(typeProxy);
			}
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
		{
			return RequirementTypeMap.Map.ToRequirement(this.calibrationProxy.getCalibrationRequirement(RequirementTypeMap.Map.MapKeyToValue(type)));
		}

		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
		{
			// The parameters are not passed on, so the result is the same as from the overload
			// without them.
			return this.GetCalibrationRequirement(type);
		}

		public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
		{
			// Parameters are converted through the mapping table before the proxy call.
			calibrationProxy.runCalibrationBlocking(CalibrationParameterMap.Map.MapCalibrationParameters(parameters));
		}

		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}
	}
}
