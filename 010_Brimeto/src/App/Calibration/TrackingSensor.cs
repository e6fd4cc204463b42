/*
 * Adapts a tracking proxy object to the .NET tracking sensor base class, turning its enums,
 * callbacks and target objects into .NET types. The constructor requires a connected parent
 * device, gets the tracking proxy from the service proxy, and creates two listener bridge
 * containers whose lambdas add and remove proxy listeners. The nested listeners turn proxy
 * callbacks into event args and enqueue them on their invoke queue. Mode and state values pass
 * through two mapping tables, and every public method except the TrackingState getter checks the
 * parent's connection before it calls the proxy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

using Common = Brimeto.Ssi.DriverProxy.Common;
using DriverCommon = Brimeto.Ssi.DriverCommon;
using Wrapper = Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
    class TrackingSensor : Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations.SsiTrackingBase
    {
        /// <summary>
        /// Two-way table between .NET TrackingMode keys and proxy values: MapKeyToValue converts
        /// requested speeds going out, and MapValueToKey converts the supported-mode list coming
        /// back. Only the three modes added in Fill have entries.
        /// </summary>
        private class TrackingModeMap : DriverCommon.MappingTable<TrackingModeMap, TrackingMode, Wrapper.TrackingModeProxy>
        {
            protected override void Fill()
            {
                Add(TrackingMode.Normal, Wrapper.TrackingModeProxy.TM_Normal);
                Add(TrackingMode.TenHz, Wrapper.TrackingModeProxy.TM_TenHz);
                Add(TrackingMode.TwentyHz, Wrapper.TrackingModeProxy.TM_TwentyHz);
            }
        }
        
        /// <summary>
        /// Used only in the value-to-key direction, for state-change callbacks and the
        /// TrackingState getter.
        /// </summary>
        private class TrackingStateMap : DriverCommon.MappingTable<TrackingStateMap, TrackingState, Wrapper.TrackingStateProxy>
        {
            protected override void Fill()
            {
                Add(TrackingState.NotTracking, Wrapper.TrackingStateProxy.OTS_NotTracking);
                Add(TrackingState.Tracking, Wrapper.TrackingStateProxy.OTS_Tracking);
                Add(TrackingState.Stopping, Wrapper.TrackingStateProxy.OTS_Stopping);
            }
        }

        /// <summary>
        /// Receives state-change callbacks from the proxy and turns each one into
        /// TrackingStateChangedEventArgs before queueing it.
        /// </summary>
        private class TrackingStateChangedListener : Wrapper.ITrackingStateChangedListenerProxy, Common.Bridge.IListenerBridge<TrackingStateChangedEventArgs>
        {
            #region IListenerBridge<TrackingStateChangedEventArgs> Members

            public override void trackingStateChanged(Wrapper.TrackingStateChangedEventProxy arg0)
            {
                // The queue is read once into a local, so the null check and the Enqueue use the
                // same reference. A null queue means the callback is dropped.
                var queue = this.EventInvokeQueue;
                if (queue == null)
                    return;

                // enqueue the ready to use .NET event args object
                queue.Enqueue(new TrackingStateChangedEventArgs(TrackingStateMap.Map.MapValueToKey(arg0.getTrackingState())));
            }

            public Common.Bridge.IEventInvokeQueue<TrackingStateChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<TrackingStateChangedEventArgs> EventHandler { get; set; }

            #endregion
        }
    
        /// <summary>
        /// Receives tracked observations and emits event args that carry either a plain container
        /// or a container together with an InvalidTrackingObservationsException.
        /// </summary>
        private class TrackingObservationsListener : Wrapper.ITrackingObservationsListenerProxy, Common.Bridge.IListenerBridge<TrackingObservationsEventArgs>
        {
            #region IListenerBridge<TrackingObservationsEventArgs> Members

            public override void observationTracked(Wrapper.TrackingObservationsEventProxy arg0)
            {
                IObservationContainer observationContainer = null;
                bool isValidObservation = true;
                // The throwing getter decides validity: any exception from it or from the mapping
                // sends the callback down the invalid path below.
                try
                {
                    observationContainer = ObservationContainerAdapter.MapFromPrivateImplementationObjectToSsiObject(arg0.getObservationContainer());
                }
                catch (Exception)
                {
                    // the method throws if the observation is not valid;
                    // in this case we get the observation container via the nothrow method.

                    isValidObservation = false;
                }
                // Valid path: the event args get a null exception, so a handler can tell good data
                // from bad by that field alone.
                if (isValidObservation)
                {
                    var validQueue = this.EventInvokeQueue;
                    if (validQueue == null)
                        return;

                    // enqueue the ready to use .NET event args object
                    validQueue.Enqueue(new TrackingObservationsEventArgs(observationContainer, null));
                    return;
                }

                // Invalid path: the container is fetched again through the no-throw getter, so
                // handlers still receive the observation data alongside the error.
                observationContainer = 
                    ObservationContainerAdapter.MapFromPrivateImplementationObjectToSsiObject(arg0.getObservationContainerNoThrow());

                // The proxy exception's three flags (tilt out of range, wrong target distance,
                // target lost on measurement) are copied into the .NET exception.
                Wrapper.InvalidTrackingObservationsExceptionProxy exceptionProxy = arg0.getException();
                var invalidTrackingObservationsException = new InvalidTrackingObservationsException(
                    observationContainer,
                    exceptionProxy.isTiltOutOfRange(),
                    exceptionProxy.isWrongTargetDistance(),
                    exceptionProxy.isTargetLostOnMeasurement()
                    );

                // The queue is checked only after the mapping work, so with no queue that work is
                // simply discarded.
                var queue = this.EventInvokeQueue;
                if (queue == null)
                    return;

                // enqueue the ready to use .NET event args object
                queue.Enqueue(new TrackingObservationsEventArgs(observationContainer, invalidTrackingObservationsException));
            }

            public Common.Bridge.IEventInvokeQueue<TrackingObservationsEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<TrackingObservationsEventArgs> EventHandler { get; set; }

            #endregion
        }

        private readonly Wrapper.ISsiTrackingProxy _proxyImpl;
        private readonly TotalStationDevice _parent;

        /// <summary>
        /// Each container is built with the parent and two lambdas that call the proxy's add and
        /// remove listener methods for its event.
        /// </summary>
        private readonly Common.Bridge.ListenerBridgeContainer<TrackingStateChangedEventArgs, TrackingStateChangedListener> _trackingStateChanged;
        private readonly Common.Bridge.ListenerBridgeContainer<TrackingObservationsEventArgs, TrackingObservationsListener> _newTrackingObservations;

        /// <summary>
        /// The connection check comes before getSsiTracking, so no proxy is obtained for a
        /// disconnected parent and the readonly fields stay unset.
        /// </summary>
        public TrackingSensor(TotalStationDevice parent, Common.Wrapper.ISsiInterfaceProxy serviceImpl)
        {
            _parent = parent;

            if (_parent.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _proxyImpl = Wrapper.ISsiTrackingProxy.getSsiTracking(serviceImpl);

            // init events
            _trackingStateChanged = new Common.Bridge.ListenerBridgeContainer<TrackingStateChangedEventArgs, TrackingStateChangedListener>(
                _parent,
                trackingStateChangedListener => _proxyImpl.addTrackingStateChangedListener(trackingStateChangedListener), 
                trackingStateChangedListener => _proxyImpl.removeTrackingStateChangedListener(trackingStateChangedListener));
            _newTrackingObservations = new Common.Bridge.ListenerBridgeContainer<TrackingObservationsEventArgs, TrackingObservationsListener>(
                _parent,
                trackingObservationsListener => _proxyImpl.addTrackingObservationsListener(trackingObservationsListener),
                trackingObservationsListener => _proxyImpl.removeTrackingObservationsListener(trackingObservationsListener));
        }

        /// <summary>
        /// Subscribing and unsubscribing only forward the handler to the observations container,
        /// which holds the add and remove lambdas for the proxy listener.
        /// </summary>
        public override event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations
        {
            add
            {
                _newTrackingObservations.Add(value);
            }
            remove
            {
                _newTrackingObservations.Remove(value);
            }
        }

        /// <summary>
        /// Forwards handlers to the state-change container in the same way as
        /// NewTrackingObservations.
        /// </summary>
        public override event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged
        {
            add 
            {
                _trackingStateChanged.Add(value);
            }
            remove 
            {
                _trackingStateChanged.Remove(value);
            }
        }

        /// <summary>
        /// Unlike the methods below, this getter has no connection check and queries the proxy
        /// directly.
        /// </summary>
        public override TrackingState TrackingState
        {
            get
            {
                var trackingState =_proxyImpl.getTrackingState();
                return TrackingStateMap.Map.MapValueToKey(trackingState);
            }
        }

        /// <summary>
        /// The connection check runs at call time, but Select is lazy: modes are mapped only when
        /// the result is enumerated, and again on each enumeration, using the vector captured by
        /// the lambda.
        /// </summary>
        public override IEnumerable<TrackingMode> ListSupportedTrackingModes()
        {
            if (_parent.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            Wrapper.TrackingModeVector vector = _proxyImpl.listSupportedTrackingModes();
            var enumerable = vector.Select(mode => TrackingModeMap.Map.MapValueToKey(mode));
            return enumerable;
        }

        public override bool IsTargetSupported(ITarget target)
        {
            if (_parent.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // The target must be a proxy holder. A null target or any other ITarget gives null
            // from the cast and leads to ArgumentException.
            var targetImpl = target as Common.Bridge.IProxyObjectHolder<Wrapper.ITargetProxy>;
            if (targetImpl == null)
                throw new ArgumentException("Unknown Target subclass", "target");

            return _proxyImpl.isTargetSupported(targetImpl.ProxyObject);
        }

        /// <summary>
        /// Same checks as the one-argument overload, plus the requested speed is mapped to its
        /// proxy value before the query.
        /// </summary>
        public override bool IsTargetSupported(ITarget target, TrackingMode speed)
        {
            if (_parent.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            var targetImpl = target as Common.Bridge.IProxyObjectHolder<Wrapper.ITargetProxy>;
            if (targetImpl == null)
                throw new ArgumentException("Unknown Target subclass", "target");

            // The speed is converted through TrackingModeMap before the proxy call.
            var speedImpl = TrackingModeMap.Map.MapKeyToValue(speed);

            return _proxyImpl.isTargetSupported(targetImpl.ProxyObject, speedImpl);
        }

        /// <summary>
        /// Calls the proxy's no-argument startTracking, so no TrackingMode is passed.
        /// </summary>
        public override void StartTracking()
        {
            if (_parent.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _proxyImpl.startTracking();
        }

        /// <summary>
        /// The mode is mapped after the connection check, so a disconnected device throws
        /// NotConnectedException whatever speed is given.
        /// </summary>
        public override void StartTracking(TrackingMode speed)
        {
            if (_parent.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            var speedImpl = TrackingModeMap.Map.MapKeyToValue(speed);

            _proxyImpl.startTracking(speedImpl);
        }

        /// <summary>
        /// Follows the same guard as the start methods. Whether tracking stops at once or passes
        /// through the Stopping state is reported through TrackingStateChanged.
        /// </summary>
        public override void StopTracking()
        {
            if (_parent.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _proxyImpl.stopTracking();
        }
    }
}
