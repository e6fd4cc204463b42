/*
 * Adapts a total station's SSI tilt proxy to SsiTiltBase. It reads the current tilt, lists the
 * supported tilt states, starts and stops streaming, and raises tilt and tilt-state events. Driver
 * state values are turned into TiltState through TiltStateMapping. Events reach subscribers
 * through ListenerBridgeContainer, which gets the device and the proxy's add and remove listener
 * methods. Each driver callback builds event args and puts them on the listener's invoke queue
 * instead of calling handlers itself. Every public operation except event subscription first
 * requires the device to be connected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Tilt;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;


// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    class TiltSensor : SsiTiltBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiTiltProxy _ssiTilt;

        /// <summary>
        /// The event accessors delegate to these containers. Each one is built with the device and
        /// with the proxy's add and remove listener methods for its event.
        /// </summary>
        private readonly ListenerBridgeContainer<TiltChangedEventArgs, TiltChangedListener>
            _tiltChangedListenerBridgeContainer;

        private readonly ListenerBridgeContainer<TiltStateChangedEventArgs, TiltStateChangedListener>
            _tiltStateChangedListenerBridgeContainer;

        public TiltSensor(TotalStationDevice tiltSensor, ISsiInterfaceProxy tiltInterfaceProxy)
        {
            _managedSensor = tiltSensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiTilt = ISsiTiltProxy.getSsiTilt(tiltInterfaceProxy);

            // Created after _ssiTilt is set because the method groups bind to that proxy instance
            // at this point.
            _tiltChangedListenerBridgeContainer =
                new ListenerBridgeContainer<TiltChangedEventArgs, TiltChangedListener>(_managedSensor,
                    _ssiTilt.addTiltChangedListener, _ssiTilt.removeTiltChangedListener);
            _tiltStateChangedListenerBridgeContainer =
                new ListenerBridgeContainer<TiltStateChangedEventArgs, TiltStateChangedListener>(_managedSensor,
                    _ssiTilt.addTiltStateChangedListener, _ssiTilt.removeTiltStateChangedListener);
        }

        /// <summary>
        /// Subscribing and unsubscribing go through the container, and no connection check is made
        /// here.
        /// </summary>
        public override event EventHandler<TiltChangedEventArgs> TiltChanged
        {
            add { _tiltChangedListenerBridgeContainer.Add(value); }
            remove { _tiltChangedListenerBridgeContainer.Remove(value); }
        }

        public override event EventHandler<TiltStateChangedEventArgs> TiltStateChanged
        {
            add { _tiltStateChangedListenerBridgeContainer.Add(value); }
            remove { _tiltStateChangedListenerBridgeContainer.Remove(value); }
        }

        public override IEnumerable<TiltState> ListSupportedTiltStates()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            var tiltStateVector = _ssiTilt.listSupportedTiltStates();
            // Select is deferred, so the mapping runs when the caller enumerates the result, not
            // inside this method.
            return tiltStateVector.Select(tiltState => TiltStateMapping.Map.MapValueToKey(tiltState));
        }

        public override LevelTilt GetTilt()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // Takes one tilt snapshot from the driver and copies its state, trunnion and sighting
            // values into a LevelTilt, mapping the state through TiltStateMapping.
            var proxy = _ssiTilt.getTilt();
            var tiltRep = new LevelTilt(TiltStateMapping.Map.MapValueToKey(proxy.getTiltState()),
                proxy.getTrunnion(), proxy.getSighting());
            return tiltRep;
        }

        public override void StartStreamingTiltValues()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            try
            {
                // StreamingState becomes Starting before the driver call and Started only after
                // the call returns. If the call throws, the state is set to Stopped and the
                // original exception is rethrown.
                StreamingState = StreamingState.SsiStreamingStarting;
                _ssiTilt.startStreamingTiltValues();
                StreamingState = StreamingState.SsiStreamingStarted;
            }
            catch (Exception)
            {
                StreamingState = StreamingState.SsiStreamingStopped;
                throw;
            }
        }

        public override void StopStreamingTiltValues()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            try
            {
                // Mirrors the start sequence: Stopping, then Stopped on success. On failure the
                // state is set to Started before rethrowing.
                StreamingState = StreamingState.SsiStreamingStopping;
                _ssiTilt.stopStreamingTiltValues();
                StreamingState = StreamingState.SsiStreamingStopped;
            }
            catch (Exception)
            {
                StreamingState = StreamingState.SsiStreamingStarted;
                throw;
            }
        }

        #region Tilt State Mapping

        /// <summary>
        /// Two-way table between TiltState and the driver's TiltStateProxy. Fill registers the four
        /// pairs, and MapValueToKey turns driver values into TiltState.
        /// </summary>
        private class TiltStateMapping : MappingTable<TiltStateMapping, TiltState, TiltStateProxy>
        {
            protected override void Fill()
            {
                Add(TiltState.Ok, TiltStateProxy.TS_Ok);
                Add(TiltState.OutOfRange, TiltStateProxy.TS_OutOfRange);
                Add(TiltState.NeedsCheck, TiltStateProxy.TS_NeedsCheck);
                Add(TiltState.NeedsCalibration, TiltStateProxy.TS_NeedsCalibration);
            }
        }

        #endregion

        #region Internal Class Tilt Changed Listener

        /// <summary>
        /// Receives the driver's tiltChanged callback and re-raises it as TiltChangedEventArgs. Of
        /// its settable properties, the callback reads only EventInvokeQueue.
        /// </summary>
        private class TiltChangedListener : ITiltChangedListenerProxy,
            IListenerBridge<TiltChangedEventArgs>
        {
            private SensorBase _sensor;
            private IEventInvokeQueue<TiltChangedEventArgs> _eventInvokeQueue;
            private EventHandler<TiltChangedEventArgs> _eventHandler;

            public SensorBase Sensor
            {
                get { return _sensor; }
                set { _sensor = value; }
            }

            public IEventInvokeQueue<TiltChangedEventArgs> EventInvokeQueue
            {
                get { return _eventInvokeQueue; }
                set { _eventInvokeQueue = value; }
            }

            public EventHandler<TiltChangedEventArgs> EventHandler
            {
                get { return _eventHandler; }
                set { _eventHandler = value; }
            }

            /// <summary>
            /// Reads the tilt before checking the queue. With no queue set, the event is dropped.
            /// Otherwise a LevelTilt is built the same way as in GetTilt and enqueued, so handlers
            /// are invoked through the queue rather than here.
            /// </summary>
            public override void tiltChanged(TiltChangedEventProxy tiltChangedEvent)
            {
                var proxyTilt = tiltChangedEvent.getTilt();
                var queue = EventInvokeQueue;
                // Copied to a local so the null check and Enqueue use the same reference even if
                // the property changes in between.
                if (queue == null)
                {
                    return;
                }
                queue.Enqueue(new TiltChangedEventArgs(new LevelTilt(
                    TiltStateMapping.Map.MapValueToKey(proxyTilt.getTiltState()),
                    proxyTilt.getTrunnion(), proxyTilt.getSighting())));
            }
        }

        #endregion

        #region Internal Class Tilt State Changed Listener

        /// <summary>
        /// Follows the same pattern as TiltChangedListener for state-only events, but has no Sensor
        /// property. Its callback maps the driver state and enqueues it, or drops it when no queue
        /// is set.
        /// </summary>
        private class TiltStateChangedListener : ITiltStateChangedListenerProxy,
            IListenerBridge<TiltStateChangedEventArgs>
        {
            private IEventInvokeQueue<TiltStateChangedEventArgs> _eventInvokeQueue;
            private EventHandler<TiltStateChangedEventArgs> _eventHandler;

            public IEventInvokeQueue<TiltStateChangedEventArgs> EventInvokeQueue
            {
                get { return _eventInvokeQueue; }
                set { _eventInvokeQueue = value; }
            }

            public EventHandler<TiltStateChangedEventArgs> EventHandler
            {
                get { return _eventHandler; }
                set { _eventHandler = value; }
            }

            public override void tiltStateChanged(TiltStateChangedEventProxy tiltStateChangedEvent)
            {
                var queue = EventInvokeQueue;
                if (queue == null)
                {
                    return;
                }
                queue.Enqueue(
                    new TiltStateChangedEventArgs(
                        TiltStateMapping.Map.MapValueToKey(tiltStateChangedEvent.getTiltState())));
            }
        }

        #endregion
    }
}
