/*
 * Wraps a target proxy for the 360 target type and adds a check-ID mode on top of PrismIdTarget.
 * Reading the mode, writing it and listing the supported modes all go through the proxy's 360
 * view, which is obtained from ProxyObject. CheckIdModeMap converts between the public enum and
 * the proxy enum in each direction. No mode is cached here, so every read reflects what the proxy
 * reports.
 */
namespace App.Calibration
{
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    internal class Brimeto360Target : PrismIdTarget, IBrimeto360Target, IPrismIdTarget, IPrismAdvancedTarget, IPrismTarget, ITarget
    {
        public Brimeto360CheckIdMode CheckIdMode
        {
            get
            {
                // The 360 view is fetched again on every access rather than kept. Reading right
                // after setting SearchAndMeasure asks the proxy again and returns whatever it
                // reports.
                return CheckIdModeMap.Map.MapValueToKey(ITargetProxy.getBrimeto360Target(this.ProxyObject).getCheckIdMode());
            }
            set
            {
                ITargetProxy.getBrimeto360Target(this.ProxyObject).setCheckIdMode(CheckIdModeMap.Map.MapKeyToValue(value));
            }
        }

        public IEnumerable<Brimeto360CheckIdMode> ListSupportedCheckIdModes()
        {
            Brimeto360CheckIdModeVector brimeto360CheckIdModeVector = ITargetProxy.getBrimeto360Target(this.ProxyObject).listSupportedCheckIdModes();
            // The vector is fetched now, but Select is lazy: each mode is converted only when the
            // caller enumerates, and again on every further enumeration.
            return brimeto360CheckIdModeVector.Select<Brimeto360CheckIdModeProxy, Brimeto360CheckIdMode>(checkIdModeProxy => CheckIdModeMap.Map.MapValueToKey(checkIdModeProxy));
        }

        protected internal Brimeto360Target(ITargetProxy proxy, TargetType targetType) : base(proxy, targetType)
        {

        }

        /// <summary>
        /// A one-to-one table of three mode pairs, used in both directions. A mode added to either
        /// enum needs a pair here before it can pass through the property or the list.
        /// </summary>
        private class CheckIdModeMap : MappingTable<CheckIdModeMap, Brimeto360CheckIdMode, Brimeto360CheckIdModeProxy>
        {
            protected override void Fill()
            {
                base.Add(Brimeto360CheckIdMode.Always, Brimeto360CheckIdModeProxy.TCID_Always);
                base.Add(Brimeto360CheckIdMode.Search, Brimeto360CheckIdModeProxy.TCID_Search);
                base.Add(Brimeto360CheckIdMode.SearchAndMeasure, Brimeto360CheckIdModeProxy.TCID_SearchAndMeasure);
            }
        }
    }
}
