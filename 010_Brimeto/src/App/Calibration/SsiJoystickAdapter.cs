namespace App.Calibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon.Interfaces.Joystick;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.Joystick;

    /// <summary>
    /// The joystick feature over the native joystick interface, for turns in a preset direction (the
    /// native side has no other kind of turn). The turn-type, direction and turning-state enums have
    /// the proxy enums' order.
    /// </summary>
    internal class SsiJoystickAdapter : SsiJoystickBase
    {
        private class StateListener : ITurningStateChangedListenerProxy, IListenerBridge<TurningStateChangedEventArgs>
        {
            public override void onTurningStateChanged(TurningStateChangedEventProxy turningStateChangedEvent)
            {
                var queue = EventInvokeQueue;
                if (queue != null)
                    queue.Enqueue(new TurningStateChangedEventArgs((TurningState)turningStateChangedEvent.getTurningState()));
            }

            public IEventInvokeQueue<TurningStateChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<TurningStateChangedEventArgs> EventHandler { get; set; }
        }

        private readonly ProxySensor _sensor;
        private readonly ISsiJoystickProxy _proxy;
        private readonly ListenerBridgeContainer<TurningStateChangedEventArgs, StateListener> _stateChanged;

        public SsiJoystickAdapter(ProxySensor sensor, ISsiInterfaceProxy serviceImpl)
        {
            _sensor = sensor;
            CheckConnected();
            _proxy = ISsiJoystickProxy.getSsiJoystick(serviceImpl);
            _stateChanged = new ListenerBridgeContainer<TurningStateChangedEventArgs, StateListener>(_sensor,
                listener => _proxy.addTurningStateChangedListener(listener),
                listener => _proxy.removeTurningStateChangedListener(listener));
        }

        public override event EventHandler<TurningStateChangedEventArgs> TurningStateChanged
        {
            add { _stateChanged.Add(value); }
            remove { _stateChanged.Remove(value); }
        }

        public override TurningState TurningState
        {
            get
            {
                CheckConnected();
                return (TurningState)_proxy.getTurningState();
            }
        }

        public override IEnumerable<JoystickTurnType> ListSupportedTurnTypes()
        {
            CheckConnected();
            return _proxy.listSupportedTurnTypes().Select(type => (JoystickTurnType)type).ToArray();
        }

        /// <summary>
        /// A turn with the instrument's maximum speed.
        /// </summary>
        public override IJoystickTurn CreateTurn(JoystickTurnType turnType)
        {
            CheckConnected();
            if (turnType != JoystickTurnType.PresetDirection)
                throw new ArgumentException("Unsupported turn type. Use ListSupportedTurnTypes to see which are supported.");
            using (IJoystickTurnProxy turn = _proxy.createTurn(JoystickTurnTypeProxy.JTT_PresetDirection))
            {
                return new JoystickTurnPresetDirection(IJoystickTurnProxy.getJoystickTurnPresetDirection(turn).getMaximumSpeed());
            }
        }

        public override void StartJoystick(IJoystickTurn turn)
        {
            if (turn == null)
                throw new ArgumentNullException("turn");
            var preset = turn as IJoystickTurnPresetDirection;
            if (preset == null)
                throw new ArgumentException("Unsupported turn type. Use ListSupportedTurnTypes to see which are supported.", "turn");
            CheckConnected();
            using (IJoystickTurnProxy turnProxy = _proxy.createTurn(JoystickTurnTypeProxy.JTT_PresetDirection))
            {
                IJoystickTurnPresetDirectionProxy presetProxy = IJoystickTurnProxy.getJoystickTurnPresetDirection(turnProxy);
                presetProxy.setDirectionPreset((DirectionPresetProxy)preset.Preset);
                presetProxy.setSpeed(preset.Speed);
                _proxy.startJoystick(turnProxy);
            }
        }

        public override void StopJoystick()
        {
            CheckConnected();
            _proxy.stopJoystick();
        }

        private void CheckConnected()
        {
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
        }
    }
}
