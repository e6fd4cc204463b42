using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// Reads and streams the idle angles of a connected total station; streamed angles come as
    /// IdleAnglesChanged events.
    /// </summary>
    class SsiIdleAnglesAdapter : SsiIdleAnglesBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiIdleAnglesProxy _ssiIdleAngles;

        private readonly ListenerBridgeContainer<IdleAnglesEventArgs, IdleAnglesChangedListener>
            _idleAnglesChangedListenerBridgeContainer;

        public SsiIdleAnglesAdapter(TotalStationDevice sensor, ISsiInterfaceProxy idleAnglesInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiIdleAngles = ISsiIdleAnglesProxy.getSsiIdleAngles(idleAnglesInterfaceProxy);
            _idleAnglesChangedListenerBridgeContainer =
                new ListenerBridgeContainer<IdleAnglesEventArgs, IdleAnglesChangedListener>(_managedSensor,
                    _ssiIdleAngles.addIdleAnglesChangedListener, _ssiIdleAngles.removeIdleAnglesChangedListener);
        }

        public override event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged
        {
            add { _idleAnglesChangedListenerBridgeContainer.Add(value); }
            remove { _idleAnglesChangedListenerBridgeContainer.Remove(value); }
        }

        public override SphericalAngles GetIdleAngles()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            using (SphericalAnglesProxy angles = _ssiIdleAngles.getIdleAngles())
            {
                return new SphericalAngles(angles.getHorizontalAngle(), angles.getVerticalAngle());
            }
        }

        /// <summary>
        /// As for the tilt: starting, then started; back to stopped when the native start throws.
        /// </summary>
        public override void StartStreamingIdleAngles()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            try
            {
                CurrentStreamingState = StreamingState.SsiStreamingStarting;
                _ssiIdleAngles.startStreamingIdleAngles();
                CurrentStreamingState = StreamingState.SsiStreamingStarted;
            }
            catch (Exception)
            {
                CurrentStreamingState = StreamingState.SsiStreamingStopped;
                throw;
            }
        }

        public override void StopStreamingIdleAngles()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            try
            {
                CurrentStreamingState = StreamingState.SsiStreamingStopping;
                _ssiIdleAngles.stopStreamingIdleAngles();
                CurrentStreamingState = StreamingState.SsiStreamingStopped;
            }
            catch (Exception)
            {
                CurrentStreamingState = StreamingState.SsiStreamingStarted;
                throw;
            }
        }

        private class IdleAnglesChangedListener : IIdleAnglesChangedListenerProxy, IListenerBridge<IdleAnglesEventArgs>
        {
            public IEventInvokeQueue<IdleAnglesEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<IdleAnglesEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Called by the native driver; the event is dropped when no queue is attached.
            /// </summary>
            public override void onIdleAnglesChanged(IdleAnglesChangedEventProxy idleAnglesChangedEvent)
            {
                var queue = EventInvokeQueue;
                if (queue == null)
                {
                    return;
                }
                var angles = idleAnglesChangedEvent.getAngles();
                queue.Enqueue(new IdleAnglesEventArgs(new SphericalAngles(angles.getHorizontalAngle(), angles.getVerticalAngle())));
            }
        }
    }
}
