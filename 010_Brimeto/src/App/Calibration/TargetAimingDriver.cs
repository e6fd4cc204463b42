/*
 * Manages a total station's target-aiming settings through the SSI target-aiming proxy, supporting
 * one parameter type, the lost-target follow time. The constructor, the listing, Get and Set all
 * require a connected sensor and throw NotConnectedException otherwise. Get builds a placeholder
 * through CreateParameter and fills it from the driver. Set fetches the driver's current parameter
 * object, writes the new time into it and sends it back. Get and Set share one lock, so a read and
 * a write never interleave.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;
using System;
using System.Collections.Generic;

namespace App.Calibration
{
	internal class TargetAimingDriver : SsiTargetAimingBase
	{
		/// <summary>
		/// Translates the driver's reported parameter types into the public enum; it holds one
		/// pair, the lost-target follow time.
		/// </summary>
		private class ParameterTypeMap : MappingTable<ParameterTypeMap, TargetAimingParameterType, TargetAimingParameterTypeProxy>
		{
			protected override void Fill()
			{
				Add(TargetAimingParameterType.LostTargetFollowTime, TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime);
			}
		}

		/// <summary>
		/// Used only for its ConnectionState, which is checked before every proxy access.
		/// </summary>
		private readonly TotalStationDevice sensor;

		private readonly ISsiTargetAimingProxy targetAimingProxy;

		/// <summary>
		/// Guards Get and Set so each fetch-modify-send sequence on the proxy completes before
		/// another starts.
		/// </summary>
		private readonly object syncRoot = new object();

		public TargetAimingDriver(TotalStationDevice sensor, ISsiInterfaceProxy ssiInterfaceProxy)
		{
			this.sensor = sensor;
			// The connection is checked before the proxy is obtained, so a disconnected sensor
			// never gets a target-aiming proxy.
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			targetAimingProxy = ISsiTargetAimingProxy.getTargetAiming(ssiInterfaceProxy);
		}

		public override IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes()
		{
			// Because this method is an iterator, the check runs on the first enumeration, not
			// when the method is called.
			if (sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			TargetAimingParameterTypeVector targetAimingParameterTypeVector = targetAimingProxy.listSupportedParameterTypes();
			foreach (TargetAimingParameterTypeProxy current in targetAimingParameterTypeVector)
			{
				yield return MappingTable<ParameterTypeMap, TargetAimingParameterType, TargetAimingParameterTypeProxy>.Map.MapValueToKey(current);
			}
		}

		public override ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType)
		{
			if (parameterType == TargetAimingParameterType.LostTargetFollowTime)
			{
				// Placeholder instance with the bounds 0.0 and 10.0; GetTargetAimingParameter
				// overwrites the value with the one read from the driver.
				return new TargetAimingParameterLostTargetFollowTime(0.0, 10.0);
			}
			throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported");
		}

		public override void SetTargetAimingParameter(ITargetAimingParameter parameter)
		{
			lock (syncRoot)
			{
				if (sensor.ConnectionState != ConnectionState.Connected)
				{
					throw new NotConnectedException();
				}
				if (parameter == null)
				{
					throw new ArgumentNullException("parameter");
				}
				// A null parameter was already rejected above, so this throws only for a parameter
				// of another kind.
				if (!(parameter is ITargetAimingParameterLostTargetFollowTime))
				{
					throw new ArgumentException("Invalid TargetAiming.", "parameter");
				}
				ITargetAimingParameterLostTargetFollowTime iTargetAimingParameterLostTargetFollowTime = parameter as ITargetAimingParameterLostTargetFollowTime;
				// The driver's own parameter object is fetched and only its follow time is
				// changed. That same object is then passed to setTargetAimingParameter.
				ITargetAimingParameterLostTargetFollowTimeProxy iTargetAimingParameterLostTargetFollowTimeProxy = ITargetAimingParameterProxy.getTargetAimingParameterLostTargetFollowTime(targetAimingProxy.getTargetAimingParameter(TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime));
				iTargetAimingParameterLostTargetFollowTimeProxy.setLostTargetFollowTime(iTargetAimingParameterLostTargetFollowTime.LostTargetFollowTime);
				targetAimingProxy.setTargetAimingParameter(iTargetAimingParameterLostTargetFollowTimeProxy);
			}
		}

		public override ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter)
		{
			lock (syncRoot)
			{
				if (sensor.ConnectionState != ConnectionState.Connected)
				{
					throw new NotConnectedException();
				}
				if (parameter != TargetAimingParameterType.LostTargetFollowTime)
				{
					throw new ArgumentException("Unsupported parameter type. Use ListSupportedParameterTypes to see which are supported.");
				}
				// For this type, CreateParameter returns a lost-target follow time instance with
				// bounds 0.0 and 10.0, so the cast holds.
				ITargetAimingParameterLostTargetFollowTime iTargetAimingParameterLostTargetFollowTime = (ITargetAimingParameterLostTargetFollowTime)CreateParameter(parameter);
				ITargetAimingParameterLostTargetFollowTimeProxy iTargetAimingParameterLostTargetFollowTimeProxy = ITargetAimingParameterProxy.getTargetAimingParameterLostTargetFollowTime(targetAimingProxy.getTargetAimingParameter(TargetAimingParameterTypeProxy.TAPT_LostTargetFollowTime));
				// The value read from the driver replaces the placeholder's value before the
				// object is returned.
				iTargetAimingParameterLostTargetFollowTime.LostTargetFollowTime = iTargetAimingParameterLostTargetFollowTimeProxy.getLostTargetFollowTime();
				return iTargetAimingParameterLostTargetFollowTime;
			}
		}
	}
}
