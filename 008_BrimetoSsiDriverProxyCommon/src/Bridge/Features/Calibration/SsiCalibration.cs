/*
 * Adapts a connected sensor's calibration proxy to the SsiCalibrationBase contract. The
 * constructor requires a connected sensor, gets the calibration proxy from the interface proxy and
 * builds a listener container bound to the proxy's add and remove listener methods. Calibrations
 * lists the proxy's supported calibrations on first read, turns each one into a wrapper through
 * MapCalibration and keeps the list. Changes of the active type come back through the nested
 * listener, which maps the proxy enum with MapCalibrationType and queues the result for the
 * event's subscribers.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    public class SsiCalibration : SsiCalibrationBase
    {
        private readonly ProxySensor m_ProxySensor;
        private readonly ISsiCalibrationProxy m_Proxy;

        /// <summary>
        /// Throws NotConnectedException before the proxy is touched, so an instance is only created
        /// for a sensor that is connected at construction time.
        /// </summary>
        public SsiCalibration(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            m_ProxySensor = proxySensor;

            if (m_ProxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            m_Proxy = ISsiCalibrationProxy.getSsiCalibration(interfaceProxy);

            // The container gets the proxy's own add and remove methods, so subscriptions to
            // ActiveCalibrationTypeChanged go through it rather than through a plain delegate
            // field.
            m_CalibrationTypeChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationTypeEventArgs, ActiveCalibrationChangedListener>(proxySensor, m_Proxy.addActiveCalibrationChangeListener, m_Proxy.removeActiveCalibrationChangeListener);
        }

        public override CalibrationType ActiveCalibrationType
        {
            get
            {
                // Asks the proxy on every get; the active type is not cached here.
                return MapCalibrationType(m_Proxy.getActiveCalibrationType());
            }
            set {  }
        }

        
        public override event EventHandler<CalibrationTypeEventArgs> ActiveCalibrationTypeChanged
        {
            // Subscribing and unsubscribing are both passed on to the container built in the
            // constructor.
            add { m_CalibrationTypeChangedListenerBridgeContainer.Add(value); }
            remove { m_CalibrationTypeChangedListenerBridgeContainer.Remove(value); }
        }

        #region Callback Wrapper

        /// <summary>
        /// Receives callbacks from the proxy layer and turns them into CalibrationTypeEventArgs;
        /// EventHandler and EventInvokeQueue are set from outside through the IListenerBridge
        /// properties.
        /// </summary>
        private class ActiveCalibrationChangedListener : IActiveCalibrationChangedListenerProxy, IListenerBridge<CalibrationTypeEventArgs>
        {

            #region IListenerBridge

            private IEventInvokeQueue<CalibrationTypeEventArgs> m_EventInvokeQueue;
            public IEventInvokeQueue<CalibrationTypeEventArgs> EventInvokeQueue
            {
                get { return m_EventInvokeQueue; }
                set { m_EventInvokeQueue = value; }
            }

            private EventHandler<CalibrationTypeEventArgs> m_EventHandler;
            public EventHandler<CalibrationTypeEventArgs> EventHandler
            {
                get { return m_EventHandler; }
                set { m_EventHandler = value; }
            }

            #endregion

            public override void activeCalibrationTypeChanged(CalibrationTypeEventProxy calibrationTypeEvent)
            {
                // Gets the Calibration interface from the queue's sensor and casts it to
                // SsiCalibration, so that instance's MapCalibrationType is used, including any
                // override; the cast throws if that interface is another ISsiCalibration type.
                var calibrationTypeEventArgs =
                    new CalibrationTypeEventArgs(((SsiCalibration)EventInvokeQueue.Sensor.GetInterface<ISsiCalibration>(InterfaceType.Calibration)).MapCalibrationType(calibrationTypeEvent.getCalibrationType()));

                // The args go to the queue instead of being passed straight to EventHandler.
                EventInvokeQueue.Enqueue(calibrationTypeEventArgs);

            }

        }
        #endregion

        #region Private members

        /// <summary>
        /// Cache for Calibrations; it stays null until a read has mapped every listed calibration.
        /// </summary>
        private IEnumerable<CalibrationContainer> m_CalibrationContainer;
        private readonly ListenerBridgeContainer<CalibrationTypeEventArgs, ActiveCalibrationChangedListener> m_CalibrationTypeChangedListenerBridgeContainer;

        protected override IEnumerable<CalibrationContainer> Calibrations
        {
            get
            {
                // The connection check runs on every read, even when the cached list already
                // exists.
                if (m_ProxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)
                    throw new NotConnectedException();

                if (m_CalibrationContainer != null)
                    return m_CalibrationContainer;

                var containerList = new List<CalibrationContainer>();

                // The using block disposes the enumerator even if MapCalibration throws; in that
                // case nothing is cached and the next read lists the calibrations again.
                using (var container = m_Proxy.listSupportedCalibrations().GetEnumerator())
                {
                    while (container.MoveNext())
                    {
                        var proxyContainer = container.Current;

                        var containerBase = MapCalibration(proxyContainer);

                        // CT_None and unknown types map to null and are left out, so the list can
                        // be empty; an empty list is still cached.
                        if (containerBase != null) containerList.Add(containerBase);
                    }
                }

                m_CalibrationContainer = containerList;

                return m_CalibrationContainer;
            }
        }

        /// <summary>
        /// Narrows the container proxy with the matching static get function and wraps it in the
        /// feature class for its type; for example CT_MagnetometerCalibration gives a
        /// MagnetometerCalibrationFeature around the narrowed proxy.
        /// </summary>
        protected virtual CalibrationContainer MapCalibration(ICalibrationContainerProxy calibrationContainerProxy)
        {
            switch (calibrationContainerProxy.getType())
            {
                case CalibrationTypeProxy.CT_TiltSensorCalibration:
                    return new SensorDriver.TiltSensorCalibrator(m_ProxySensor, ITiltCalibrationProxy.getTiltCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.CT_MagnetometerCalibration:
                    return new SensorDriver.MagnetometerCalibrationFeature(m_ProxySensor, IMagnetometerCalibrationProxy.getMagnetometerCalibration(calibrationContainerProxy));
                case CalibrationTypeProxy.CT_MagnetometerAllignment:
                    return new SensorDriver.MagnetometerAlignmentCalibration(m_ProxySensor, IMagnetometerAlignmentProxy.getMagnetometerAlignment(calibrationContainerProxy));          
                case CalibrationTypeProxy.CT_None:
                    return null;

                default:
                    return null;
            }
        }

        #endregion

        #region CalibrationTypeMapping
        /// <summary>
        /// Kapselt die Zuordnung der unterschiedlichen Enumerationen.
        /// </summary>
        internal class CalibrationStateTable : MappingTable<CalibrationStateTable, CalibrationState, CalibrationStateProxy>
        {
            /// <summary>
            /// Registers six pairs, one for each listed state; the proxy's CS_Idle pairs with Ready
            /// and CS_Canceled pairs with CanceledByUser.
            /// </summary>
            protected override void Fill()
            {
                Add(CalibrationState.CanceledByUser, CalibrationStateProxy.CS_Canceled);
                Add(CalibrationState.Ready, CalibrationStateProxy.CS_Idle);
                Add(CalibrationState.Preparing, CalibrationStateProxy.CS_Prepare);
                Add(CalibrationState.WaitForUserAction, CalibrationStateProxy.CS_WaitForConfirm);
                Add(CalibrationState.Running, CalibrationStateProxy.CS_Working);
                Add(CalibrationState.Completed, CalibrationStateProxy.CS_Complete);
            }
        }
        
        /// <summary>
        /// Any proxy value not listed falls back to CalibrationType.None, so unknown types raise no
        /// exception; for example CT_MagnetometerAllignment becomes MagnetometerAlignment.
        /// </summary>
        protected virtual CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationTypeProxy)
        {
            switch (calibrationTypeProxy)
            {
                case CalibrationTypeProxy.CT_TiltSensorCalibration:
                    return CalibrationType.TiltSensorCalibration;
                case CalibrationTypeProxy.CT_MagnetometerCalibration:
                    return CalibrationType.MagnetometerCalibration;
                case CalibrationTypeProxy.CT_MagnetometerAllignment:
                    return CalibrationType.MagnetometerAlignment;
                case CalibrationTypeProxy.CT_None:
                    return CalibrationType.None;
                default:
                    return CalibrationType.None;
            }
        }
        #endregion
    }
}
