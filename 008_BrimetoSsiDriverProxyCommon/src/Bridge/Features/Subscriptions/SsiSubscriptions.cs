/*
 * Bridges subscription queries from the driver's SubscriptionType values to the proxy's
 * SubscriptionTypeProxy values and back. Construction requires a connected sensor. Every query
 * translates its argument through a two-way mapping table, calls the proxy and translates the
 * answer back. Either a caller-supplied map or the shared SubscriptionTypeMap.Map instance can be
 * used.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Subscriptions;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Subscriptions;

#endregion Using Directives

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Subscriptions
{
    public class SsiSubscriptions : SsiSubscriptionsBase
    {
        #region Private Members

        /// <summary>
        /// Translation table used in both directions: key to value for outgoing requests, value to
        /// key for proxy results.
        /// </summary>
        private readonly SubscriptionTypeMap _subscriptionTypeMap;
        private readonly ProxySensor _sensor;
        /// <summary>
        /// Set only by the constructor that takes no map; the other constructor leaves it null.
        /// </summary>
        private ISsiInterfaceProxy _ssiInterfaceProxy;
        protected ISsiSubscriptionsProxy _interface;

        #endregion Private Members

        #region Constructor

        #region Constructor API 10.0

        /// <summary>
        /// Uses the caller's map, which lets a different translation table replace the shared one.
        /// Throws NotConnectedException when the sensor is not connected.
        /// </summary>
        public SsiSubscriptions(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy, SubscriptionTypeMap map)
        {
            _sensor = proxySensor;
            if (_sensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Connected)
            {
                _interface = ISsiSubscriptionsProxy.getSsiSubscriptions(interfaceProxy);

                _subscriptionTypeMap = map;
            }
            else throw new NotConnectedException();

        }
        #endregion Constructor API 10.0

        #region Constructor API 10.1

        /// <summary>
        /// Falls back to the shared map instance and also keeps the interface proxy it was given.
        /// </summary>
        public SsiSubscriptions(ProxySensor proxySensor, ISsiInterfaceProxy ssiInterfaceProxy)
        {
            _sensor = proxySensor;
            if (_sensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Connected)
            {
                _ssiInterfaceProxy = ssiInterfaceProxy;
                _interface = ISsiSubscriptionsProxy.getSsiSubscriptions(ssiInterfaceProxy);

                _subscriptionTypeMap = SubscriptionTypeMap.Map;
            }
            else throw new NotConnectedException();
        }
        #endregion Constructor API 10.1

        #endregion Constructor

        #region SsiSubscription Overrides

        /// <summary>
        /// As an iterator, this method checks the connection and calls the proxy only once
        /// enumeration begins, not at the call itself.
        /// </summary>
        public override IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes()
        {
            if (_sensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Connected)
            {
                var vector = _interface.listSupportedSubscriptionTypes();
                foreach (var vdValue in vector)
                {
                    // Proxy values that have no matching key in the map are dropped silently, so
                    // the result can be shorter than the proxy's list.
                    if (_subscriptionTypeMap.HasKeyForValue(vdValue))
                    {
                        yield return _subscriptionTypeMap.MapValueToKey(vdValue);
                    }
                }
            }
            else throw new NotConnectedException();
        }

        public override bool HasSubscription(SubscriptionType subscriptionType)
        {
            // Translates the requested type to its proxy value before asking. Disconnection throws
            // instead of returning false.
            if (_sensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Connected)
                return _interface.hasSubscription(_subscriptionTypeMap.MapKeyToValue(subscriptionType));
            else throw new NotConnectedException();
        }

        public override ISubscription GetSubscription(SubscriptionType subscriptionType)
        {
            ISubscriptionProxy subscriptionProxy;
            if (_sensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Connected)
                subscriptionProxy = _interface.getSubscription(_subscriptionTypeMap.MapKeyToValue(subscriptionType));
            else throw new NotConnectedException();

            // The type reported by the proxy is mapped back to a key instead of reusing the
            // argument, so the result reflects what the proxy actually returned.
            SubscriptionType sSubscriptionType = _subscriptionTypeMap.MapValueToKey(subscriptionProxy.getSubscriptionType());
            // Start and end are whole seconds from the start of 1970: a start of 3600 becomes
            // 01:00 on that first day.
            DateTime sStartTime = new DateTime(1970, 01, 01, 00, 00, 00).AddSeconds(subscriptionProxy.getStart());
            DateTime sEndTime = new DateTime(1970, 01, 01, 00, 00, 00).AddSeconds(subscriptionProxy.getEnd());

            return new Subscription(sSubscriptionType, sStartTime, sEndTime, subscriptionProxy.getOption());
        }

        #endregion SsiSubscription Overrides

        #region SubscriptionTypeMap

        /// <summary>
        /// Two-way table between SubscriptionType and SubscriptionTypeProxy.
        /// </summary>
        public class SubscriptionTypeMap : MappingTable<SubscriptionTypeMap, SubscriptionType, SubscriptionTypeProxy>
        {
            /// <summary>
            /// Registers one pair, None to SUBSCRIPTION_NONE, which defines the only types this
            /// table translates.
            /// </summary>
            protected override void Fill()
            {
                Add(SubscriptionType.None, SubscriptionTypeProxy.SUBSCRIPTION_NONE);
            }

            public SubscriptionTypeMap()
            {
            }
        }

        #endregion SubscriptionTypeMap
    }
}
