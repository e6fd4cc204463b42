/*
 * Exposes a sensor's SSI diagnostics proxy through the diagnostics base class. Get and set
 * commands pass straight to the proxy, and the get response is trimmed to the length the proxy
 * reports. Raw-message subscriptions go through a ListenerBridgeContainer built with the sensor
 * and two callbacks that register and unregister RawMessageListener objects on the proxy. Each
 * listener wraps proxy callbacks in RawMessageArgs and puts them on its assigned event invoke
 * queue.
 */
using System;
using Brimeto.Ssi.DriverCommon.Interfaces.Diagnostics;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Diagnostics;

namespace SensorDriver
{
    internal class SsiDiagnostics : SsiDiagnosticsBase
    {
        private readonly ProxySensor m_sensor;
        private readonly ISsiDiagnosticsProxy m_ssiDiagnostics;
        private ListenerBridgeContainer<RawMessageArgs, RawMessageListener> m_listenerBridge;

        public SsiDiagnostics(ProxySensor sensor, ISsiInterfaceProxy sensorInterface)
        {
            m_sensor = sensor;
            m_ssiDiagnostics = ISsiDiagnosticsProxy.getSsiDiagnostics(sensorInterface);
            m_listenerBridge = new ListenerBridgeContainer<RawMessageArgs, RawMessageListener>(m_sensor, addRawMessageListener, removeRawMessageListener);
        }

        #region ISsiDiagnostics Members

        public override byte[] SendGetCommand(byte id, byte[] command, byte responseId)
        {
            // Responses are read into a fixed 1024-byte buffer, and the proxy call returns the
            // length used for the copy below.
            const int MAXDATALENGTH = 1024;
            var responseExComData = new byte[MAXDATALENGTH];
            var responseExComDataLength = m_ssiDiagnostics.sendGetCommand(id, command, responseId, responseExComData);

            // A zero or negative length yields null instead of an empty array.
            if (responseExComDataLength <= 0)
                return null;

            // Trims to the reported length, e.g. a reported length of 12 returns a 12-element
            // array instead of the whole 1024-byte buffer.
            var resultData = new byte[responseExComDataLength];
            Array.Copy(responseExComData, resultData, (int) responseExComDataLength);

            return resultData;
        }

        public override void SendSetCommand(byte id, byte[] command, byte responseId)
        {
            m_ssiDiagnostics.sendSetCommand(id, command, responseId);
        }

        public override event EventHandler<RawMessageArgs> RawMessageReceived
        {
            // Handlers are not stored here; the bridge container holds them and reaches the proxy
            // through addRawMessageListener and removeRawMessageListener.
            add { m_listenerBridge.Add(value); }
            remove { m_listenerBridge.Remove(value); }
        }

        #endregion
        
        private void addRawMessageListener(RawMessageListener listener)
        {
            m_ssiDiagnostics.addRawMessageListener(listener);
        }

        private void removeRawMessageListener(RawMessageListener listener)
        {
            m_ssiDiagnostics.removeRawMessageListener(listener);
        }

        #region Nested type: RawMessageListener
        internal class RawMessageListener : IRawMessageListenerProxy, IListenerBridge<RawMessageArgs>
        {
            #region IListenerBridge<RawMessageArgs> Members

            private IEventInvokeQueue<RawMessageArgs> m_eventInvokeQueue;
            public IEventInvokeQueue<RawMessageArgs> EventInvokeQueue
            {
                get { return m_eventInvokeQueue; }
                set { m_eventInvokeQueue = value; }
            }

            private EventHandler<RawMessageArgs> m_eventHandler;
            public EventHandler<RawMessageArgs> EventHandler
            {
                get { return m_eventHandler; }
                set { m_eventHandler = value; }
            }

            public override void onRawMessageUpdate(int type, byte[] data)
            {
                // Enqueues the message type and data instead of invoking EventHandler directly.
                EventInvokeQueue.Enqueue(new RawMessageArgs(type, data));
            }

            #endregion
        }
        #endregion
    }
}
