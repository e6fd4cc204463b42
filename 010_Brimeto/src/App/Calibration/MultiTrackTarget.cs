/*
 * Reads and writes a multi-track prism target's check-ID mode through the driver proxy's
 * multi-track view of ProxyObject. Values are translated between the public enum and the proxy
 * enum by a two-entry mapping table. Nothing is cached, so every property access and listing calls
 * the proxy.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using System.Collections.Generic;
using System.Linq;

namespace App.Calibration
{
	internal class MultiTrackTarget : PrismIdTarget, IBrimetoMultiTrackTarget, IPrismIdTarget, IPrismAdvancedTarget, IPrismTarget, ITarget
	{
		/// <summary>
		/// Holds the pairs used for translation in both directions; only the Active and SemiActive
		/// modes added in Fill have a counterpart.
		/// </summary>
		private class CheckIdModeMap : MappingTable<CheckIdModeMap, BrimetoMultiTrackCheckIdMode, BrimetoMultiTrackCheckIdModeProxy>
		{
			protected override void Fill()
			{
				Add(BrimetoMultiTrackCheckIdMode.TMTCIM_Active, BrimetoMultiTrackCheckIdModeProxy.TMTCIM_Active);
				Add(BrimetoMultiTrackCheckIdMode.TMCIM_SemiActive, BrimetoMultiTrackCheckIdModeProxy.TMTCIM_SemiActive);
			}
		}

		public BrimetoMultiTrackCheckIdMode CheckIdMode
		{
			get
			{
				return MappingTable<CheckIdModeMap, BrimetoMultiTrackCheckIdMode, BrimetoMultiTrackCheckIdModeProxy>.Map.MapValueToKey(ITargetProxy.getBrimetoMultiTrackTarget(ProxyObject).getCheckIdMode());
			}
			set
			{
				ITargetProxy.getBrimetoMultiTrackTarget(ProxyObject).setCheckIdMode(MappingTable<CheckIdModeMap, BrimetoMultiTrackCheckIdMode, BrimetoMultiTrackCheckIdModeProxy>.Map.MapKeyToValue(value));
			}
		}

		protected internal MultiTrackTarget(ITargetProxy proxyObject, TargetType targetType)
			: base(proxyObject, targetType)
		{
		}

		public IEnumerable<BrimetoMultiTrackCheckIdMode> ListSupportedCheckIdModes()
		{
			// The proxy list is fetched when this method runs, but each element is translated only
			// as the returned sequence is enumerated.
			return from ceo in (IEnumerable<BrimetoMultiTrackCheckIdModeProxy>)ITargetProxy.getBrimetoMultiTrackTarget(ProxyObject).listSupportedCheckIdModes()
				select MappingTable<CheckIdModeMap, BrimetoMultiTrackCheckIdMode, BrimetoMultiTrackCheckIdModeProxy>.Map.MapValueToKey(ceo);
		}
	}
}
