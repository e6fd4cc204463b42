/*
 * Adapts a sensor's SSI power proxy to the power base class by turning proxy power-source objects
 * into InternalBattery, RadioBattery or ExternalPower instances. Three private mapping tables
 * translate proxy enum values back to the common charging, battery and external-power states. The
 * current source, the list of sources and change notifications all convert through the static
 * MapPowerSource. The constructor requires a connected sensor, and the current-source and list
 * reads check the connection again. Change events go through a ListenerBridgeContainer to
 * PowerSourceListener, which queues mapped events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Power;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Power;

namespace SensorDriver
{
    internal class SsiPowerSource : SsiPowerBase
    {
        /// <summary>
        /// Each table pairs a common enum value with its proxy counterpart; this class only maps
        /// from proxy value back to key, through MapValueToKey.
        /// </summary>
        private class BatteryChargingStateMap : MappingTable<BatteryChargingStateMap, BatteryChargingState, BatteryChargingStateProxy>
        {
            protected override void Fill()
            {
                Add(BatteryChargingState.Charging, BatteryChargingStateProxy.BCS_Charging);
                Add(BatteryChargingState.NotCharging, BatteryChargingStateProxy.BCS_NotCharging);
                Add(BatteryChargingState.NotSupported, BatteryChargingStateProxy.BCS_NotSupported);
            }
        }

        private class BatteryStateMap : MappingTable<BatteryStateMap, BatteryState, BatteryStateProxy>
        {
            protected override void Fill()
            {
                Add(BatteryState.Unknown, BatteryStateProxy.BS_Unknown);
                Add(BatteryState.Ok, BatteryStateProxy.BS_Ok);
                Add(BatteryState.Low, BatteryStateProxy.BS_Low);
                Add(BatteryState.Critical, BatteryStateProxy.BS_Critical);
            }
        }

        private class ExternalPowerStateMap : MappingTable<ExternalPowerStateMap, ExternalPowerState, ExternalPowerStateProxy>
        {
            protected override void Fill()
            {
                Add(ExternalPowerState.Critical, ExternalPowerStateProxy.EPS_Critical);
                Add(ExternalPowerState.Ok, ExternalPowerStateProxy.EPS_Ok);
                Add(ExternalPowerState.Unknown, ExternalPowerStateProxy.EPS_Unknown);
            }
        }

        private readonly ProxySensor m_sensor;
        private ISsiPowerProxy m_ssiPower;
        private ListenerBridgeContainer<PowerSourceEventArgs, PowerSourceListener> m_listenerBridge;

        public SsiPowerSource(ProxySensor sensor, ISsiInterfaceProxy sensorInterface)
        {
            m_sensor = sensor;

            // Checked before the proxy is fetched, so construction fails outright for a sensor
            // that is not connected.
            if (m_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            m_ssiPower = ISsiPowerProxy.getSsiPower(sensorInterface);
            // The proxy's own add and remove listener methods are passed directly as the bridge's
            // registration callbacks.
            m_listenerBridge = new ListenerBridgeContainer<PowerSourceEventArgs, PowerSourceListener>(m_sensor, m_ssiPower.addCurrentPowerSourceChangedListener, m_ssiPower.removeCurrentPowerSourceChangedListener);
        }

        public override IPowerSource CurrentPowerSource
        {
            get
            {
                if (m_sensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                // Every read queries the proxy again and stores the mapped result in the base
                // property before returning it.
                base.CurrentPowerSource = MapPowerSource(m_ssiPower.getCurrentPowersource());
                return base.CurrentPowerSource;
            }
        }

        // ReSharper disable once SuggestBaseTypeForParameter
        private static IPowerSource MapPowerSource(IPowerSourceProxy powerSourceProxy)
        {
            // The proxy's type tag picks which specialised view to fetch, e.g. PST_RadioBattery
            // reads level, charging state and battery state from the radio-battery view and builds
            // a RadioBattery named "Radio Battery".
            switch (powerSourceProxy.getPowerSourceType())
            {
                case PowerSourceTypeProxy.PST_InternalBattery:
                    var internalBattery = IPowerSourceProxy.getInternalBattery(powerSourceProxy);
                    return new InternalBattery("Internal Battery", internalBattery.getLevel(), BatteryChargingStateMap.Map.MapValueToKey(internalBattery.getBatteryChargingState()), BatteryStateMap.Map.MapValueToKey(internalBattery.getBatteryState()));
                case PowerSourceTypeProxy.PST_RadioBattery:
                    var radioBattery = IPowerSourceProxy.getRadioBattery(powerSourceProxy);
                    return new RadioBattery("Radio Battery", radioBattery.getLevel(), BatteryChargingStateMap.Map.MapValueToKey(radioBattery.getBatteryChargingState()), BatteryStateMap.Map.MapValueToKey(radioBattery.getBatteryState()));
                case PowerSourceTypeProxy.PST_ExternalPower:
                    var externalPower = IPowerSourceProxy.getExternalPower(powerSourceProxy);
                    return new ExternalPower("External Power", ExternalPowerStateMap.Map.MapValueToKey(externalPower.getExternalPowerState()));
                // Any other type tag throws, which also fails a GetPowerSources call or change
                // event that contains such a source.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #region ISsiPower Members

        public override event EventHandler<PowerSourceEventArgs> CurrentPowerSourceChanged
        {
            add { m_listenerBridge.Add(value); }
            remove { m_listenerBridge.Remove(value); }
        }

        public override IEnumerable<TPowerSource> GetPowerSources<TPowerSource>()
        {
            if (m_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // ToList maps every source eagerly, so a mapping failure surfaces here rather than
            // during later enumeration. OfType then filters by type, e.g. asking for
            // InternalBattery when the sensor reports an internal battery and external power
            // yields only the internal battery.
            return ((IEnumerable<IPowerSourceProxy>)m_ssiPower.getPowerSources()).Select(MapPowerSource).ToList().OfType<TPowerSource>();
        }

        #endregion

        #region Nested type: PowerSourceListener
        private class PowerSourceListener : ICurrentPowerSourceChangedListenerProxy, IListenerBridge<PowerSourceEventArgs>
        {
            public override void onCurrentPowerSourceChanged(PowerSourceEventProxy powerSourceEvent)
            {
                var queue = EventInvokeQueue;
                // A notification that arrives before a queue is assigned is dropped.
                if (queue == null) return;

                // The source is mapped when the callback runs, so queued events carry the state
                // reported with that notification.
                queue.Enqueue(new PowerSourceEventArgs(MapPowerSource(powerSourceEvent.getPowerSource())));
            }

            #region IListenerBridge<PowerSourceEventArgs> Members
            private IEventInvokeQueue<PowerSourceEventArgs> m_EventInvokeQueue;
            public IEventInvokeQueue<PowerSourceEventArgs> EventInvokeQueue
            {
                get { return m_EventInvokeQueue; }
                set { m_EventInvokeQueue = value; }
            }

            private EventHandler<PowerSourceEventArgs> m_EventHandler;
            public EventHandler<PowerSourceEventArgs> EventHandler
            {
                get { return m_EventHandler; }
                set { m_EventHandler = value; }
            }

            #endregion
        }
        #endregion
    }
}
