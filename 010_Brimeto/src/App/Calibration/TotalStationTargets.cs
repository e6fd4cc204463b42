/*
 * Gives access to the targets of a connected total station: it lists supported target types,
 * reads, sets and creates the current target, and raises TargetChanged. Every call goes through a
 * targets proxy obtained from the interface proxy at construction. Proxies coming back from the
 * driver are turned into typed wrappers by WrapTarget, which first translates the proxy's type
 * through TargetTypeMap. The object can only be built while the sensor is connected, and each
 * query method checks the connection again before touching the proxy. Change notifications arrive
 * on TargetChangeListener and are handed to an event queue as wrapped targets.
 */
namespace App.Calibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    internal class TotalStationTargets : SsiTargetsBase
    {
        /// <summary>
        /// Consulted on every call for its ConnectionState, and also given to the listener
        /// container.
        /// </summary>
        private readonly TotalStationDevice sensor;
        /// <summary>
        /// The driver-side targets service. It is assigned only after the connection check in the
        /// constructor succeeds.
        /// </summary>
        private readonly ISsiTargetsProxy targetsProxy;
        /// <summary>
        /// Tracks the handlers subscribed to TargetChanged. It holds the proxy's add and remove
        /// listener methods, so registration with the driver goes through it.
        /// </summary>
        private readonly ListenerBridgeContainer<TargetChangedEventArgs, TargetChangeListener> targetChangedListeners;

        public TotalStationTargets(TotalStationDevice sensor, ISsiInterfaceProxy interfaceProxy)
        {
            this.sensor = sensor;
            // Checked before the proxy is fetched. If the sensor is disconnected, the constructor
            // throws NotConnectedException, and neither the proxy nor the listener container is
            // ever created.
            bool flag = this.sensor.ConnectionState != ConnectionState.Connected;
            if (flag)
            {
                throw new NotConnectedException();
            }
            this.targetsProxy = ISsiTargetsProxy.getSsiTargets(interfaceProxy);
            // The container receives delegates bound to this targetsProxy, so every add and remove
            // it makes reaches this same targets service.
            this.targetChangedListeners = new ListenerBridgeContainer<TargetChangedEventArgs, TargetChangeListener>(this.sensor, new Action<TargetChangeListener>(this.targetsProxy.addTargetChangedListener), new Action<TargetChangeListener>(this.targetsProxy.removeTargetChangedListener));
        }

        /// <summary>
        /// Unlike the methods below, subscribing and unsubscribing do not check the connection;
        /// they only pass the handler to the listener container.
        /// </summary>
        public override event EventHandler<TargetChangedEventArgs> TargetChanged
        {
            add
            {
                this.targetChangedListeners.Add(value);
            }
            remove
            {
                this.targetChangedListeners.Remove(value);
            }
        }

        public override IEnumerable<TargetType> ListSupportedTargetTypes()
        {
            // Repeated on every call because the connection can drop after construction. A
            // disconnected sensor throws NotConnectedException before the driver is asked
            // anything.
            bool flag = this.sensor.ConnectionState != ConnectionState.Connected;
            if (flag)
            {
                throw new NotConnectedException();
            }
            TargetTypeVector targetTypeVector = this.targetsProxy.listSupportedTargetTypes();
            // The vector is read now, but each TargetTypeProxy is mapped lazily as the caller
            // enumerates. Any mapping work, and any exception it raises, therefore happens during
            // enumeration rather than inside this method.
            return targetTypeVector.Select<TargetTypeProxy, TargetType>(targetTypeProxy => TargetTypeMap.Map.MapValueToKey(targetTypeProxy));
        }

        public override ITarget GetTarget()
        {
            bool flag = this.sensor.ConnectionState != ConnectionState.Connected;
            if (flag)
            {
                throw new NotConnectedException();
            }
            // Each call wraps the current proxy afresh, so two calls return different wrapper
            // objects even when the driver's target has not changed.
            ITargetProxy currentTarget = this.targetsProxy.getCurrentTarget();
            return WrapTarget(currentTarget);
        }

        public override void SetTarget(ITarget target)
        {
            if (this.sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // Only wrappers that expose the driver proxy can be passed back. An ITarget from any
            // other implementation is rejected with ArgumentException, and so is a null target,
            // because the as-cast yields null.
            IProxyObjectHolder<ITargetProxy> proxyObjectHolder = target as IProxyObjectHolder<ITargetProxy>;
            if (proxyObjectHolder == null)
            {
                throw new ArgumentException("Unknown Target subclass", "target");
            }
            // The driver gets the very proxy object the wrapper holds; no new proxy is made here.
            this.targetsProxy.setTarget(proxyObjectHolder.ProxyObject);
        }

        public override ITarget CreateTarget(TargetType targetType)
        {
            bool flag = this.sensor.ConnectionState != ConnectionState.Connected;
            if (flag)
            {
                throw new NotConnectedException();
            }
            // Translates the public type to the proxy enum, asks the driver to create the target,
            // then wraps the returned proxy. For example, TargetType.PrismId becomes TT_PrismId
            // and comes back as a PrismIdTarget.
            ITargetProxy proxyObject = this.targetsProxy.createTarget(TargetTypeMap.Map.MapKeyToValue(targetType));
            return WrapTarget(proxyObject);
        }

        /// <summary>
        /// Static so the nested listener can use it. The type is read from the proxy, not taken
        /// from a caller, so the wrapper class matches what the driver reports; for example, a
        /// proxy of TT_BrimetoMultiTrackPassive yields a MultiTrackPassiveTarget.
        /// </summary>
        private static ITarget WrapTarget(ITargetProxy targetProxy)
        {
            // This mapped value is passed to every constructor below, so each wrapper's TargetType
            // equals the value switched on here.
            TargetType targetType = TargetTypeMap.Map.MapValueToKey(targetProxy.getTargetType());
            TargetType targetType2 = targetType;
            ITarget result;
            switch (targetType2)
            {
                case TargetType.DirectReflex:
                    result = new DirectReflexTarget(targetProxy, targetType);
                    break;
                case TargetType.DirectReflexHighPowerLaser:
                    result = new DirectReflexHighPowerLaserTarget(targetProxy, targetType);
                    break;
                case TargetType.DirectReflexAdvanced:
                    result = new DirectReflexAdvancedTarget(targetProxy, targetType);
                    break;
                case TargetType.Prism:
                    result = new PrismTarget(targetProxy, targetType);
                    break;
                case TargetType.PrismId:
                    result = new PrismIdTarget(targetProxy, targetType);
                    break;
                case TargetType.PrismAdvanced:
                    result = new PrismAdvancedTarget(targetProxy, targetType);
                    break;
                case TargetType.Brimeto360:
                    result = new Brimeto360Target(targetProxy, targetType);
                    break;
                case TargetType.Brimeto360Passive:
                    result = new Brimeto360PassiveTarget(targetProxy, targetType);
                    break;
                case TargetType.BrimetoMultiTrack:
                    result = new MultiTrackTarget(targetProxy, targetType);
                    break;
                case TargetType.BrimetoMultiTrackPassive:
                    result = new MultiTrackPassiveTarget(targetProxy, targetType);
                    break;
                case TargetType.BrimetoMultiTrackMachineControl:
                    result = new MultiTrackMachineControlTarget(targetProxy, targetType);
                    break;
                case TargetType.PrismFinelock:
                    result = new PrismFinelockTarget(targetProxy, targetType);
                    break;
                case TargetType.PrismFinelockLongRange:
                    result = new PrismFinelockLongRangeTarget(targetProxy, targetType);
                    break;
                case TargetType.PrismLongRange:
                    result = new PrismLongRangeTarget(targetProxy, targetType);
                    break;
                case TargetType.PrismWithSize:
                    result = new PrismWithSizeTarget(targetProxy, targetType);
                    break;
                case TargetType.GreenHighPowerLaser:
                    result = new GreenHighPowerLaserTarget(targetProxy, targetType);
                    break;
                case TargetType.BrimetoActiveTrack360:
                    result = new ActiveTrack360Target(targetProxy, targetType);
                    break;
                case TargetType.ReflectiveFoilSticker:
                    result = new ReflectiveFoilStickerTarget(targetProxy, targetType);
                    break;
                case TargetType.CateyeSticker:
                    result = new CateyeStickerTarget(targetProxy, targetType);
                    break;
                case TargetType.Prism360Degree:
                    result = new Prism360DegreeTarget(targetProxy, targetType);
                    break;
                case TargetType.Cateye360Degree:
                    result = new Cateye360DegreeTarget(targetProxy, targetType);
                    break;
                // Reached for any enum value without a case. The switch and TargetTypeMap cover
                // the same 21 types, so a new type needs both a map entry and a case here; with
                // only the map entry, wrapping it throws ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return result;
        }

        /// <summary>
        /// Pairs each public TargetType with its proxy counterpart and is used in both directions:
        /// CreateTarget maps key to value, while WrapTarget and ListSupportedTargetTypes map value
        /// to key.
        /// </summary>
        private class TargetTypeMap : MappingTable<TargetTypeMap, TargetType, TargetTypeProxy>
        {
            protected override void Fill()
            {
                base.Add(TargetType.DirectReflex, TargetTypeProxy.TT_DirectReflex);
                base.Add(TargetType.DirectReflexHighPowerLaser, TargetTypeProxy.TT_DirectReflexHighPowerLaser);
                base.Add(TargetType.DirectReflexAdvanced, TargetTypeProxy.TT_DirectReflexAdvanced);
                base.Add(TargetType.Prism, TargetTypeProxy.TT_Prism);
                base.Add(TargetType.PrismId, TargetTypeProxy.TT_PrismId);
                base.Add(TargetType.PrismAdvanced, TargetTypeProxy.TT_PrismAdvanced);
                base.Add(TargetType.Brimeto360, TargetTypeProxy.TT_Brimeto360);
                base.Add(TargetType.Brimeto360Passive, TargetTypeProxy.TT_Brimeto360Passive);
                base.Add(TargetType.BrimetoMultiTrack, TargetTypeProxy.TT_BrimetoMultiTrack);
                base.Add(TargetType.BrimetoMultiTrackPassive, TargetTypeProxy.TT_BrimetoMultiTrackPassive);
                base.Add(TargetType.BrimetoMultiTrackMachineControl, TargetTypeProxy.TT_BrimetoMultiTrackMachineControl);
                base.Add(TargetType.PrismFinelock, TargetTypeProxy.TT_PrismFinelock);
                base.Add(TargetType.PrismFinelockLongRange, TargetTypeProxy.TT_PrismFinelockLongRange);
                base.Add(TargetType.PrismLongRange, TargetTypeProxy.TT_PrismLongRange);
                base.Add(TargetType.GreenHighPowerLaser, TargetTypeProxy.TT_GreenHighPowerLaser);
                base.Add(TargetType.BrimetoActiveTrack360, TargetTypeProxy.TT_BrimetoActiveTrack360);
                base.Add(TargetType.PrismWithSize, TargetTypeProxy.TT_PrismWithSize);
                base.Add(TargetType.ReflectiveFoilSticker, TargetTypeProxy.TT_ReflectiveFoilSticker);
                base.Add(TargetType.CateyeSticker, TargetTypeProxy.TT_CateyeSticker);
                base.Add(TargetType.Prism360Degree, TargetTypeProxy.TT_Prism360Degree);
                base.Add(TargetType.Cateye360Degree, TargetTypeProxy.TT_Cateye360Degree);
            }
        }

        /// <summary>
        /// Implements the driver's listener callback. Its targetChanged only enqueues the event,
        /// leaving delivery to whatever EventInvokeQueue has been set.
        /// </summary>
        private class TargetChangeListener : ITargetChangedListenerProxy, IListenerBridge<TargetChangedEventArgs>
        {
            /// <summary>
            /// While this is null, incoming notifications are dropped without error.
            /// </summary>
            public IEventInvokeQueue<TargetChangedEventArgs> EventInvokeQueue
            {
                get;
                set;
            }

            public EventHandler<TargetChangedEventArgs> EventHandler
            {
                get;
                set;
            }

            public override void targetChanged(TargetChangedEventProxy eventProxy)
            {
                // Copied to a local first, so a single read decides both the null test and the
                // enqueue even if the property is reassigned meanwhile.
                IEventInvokeQueue<TargetChangedEventArgs> eventInvokeQueue = this.EventInvokeQueue;
                if (eventInvokeQueue == null)
                {
                    return;
                }
                // The event's target is wrapped by the same rules as GetTarget. A type WrapTarget
                // cannot handle therefore throws inside this callback instead of being queued.
                eventInvokeQueue.Enqueue(new TargetChangedEventArgs(WrapTarget(eventProxy.getTarget())));
            }
        }
    }
}
