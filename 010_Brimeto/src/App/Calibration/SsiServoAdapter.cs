namespace App.Calibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.Servo;

    /// <summary>
    /// The servo feature over the native servo interface: a turn's parameter and features are handed
    /// over as native ones. The parameter, feature and state enums have the proxy enums' order
    /// (Ready is the native NotTurning).
    /// </summary>
    internal class SsiServoAdapter : SsiServoBase
    {
        private class StateListener : ITurnToStateChangedListenerProxy, IListenerBridge<TurnToStateChangedEventArgs>
        {
            public override void turnToStateChanged(TurnToStateChangedEventProxy turnToStateChangedEvent)
            {
                var queue = EventInvokeQueue;
                if (queue != null)
                    queue.Enqueue(new TurnToStateChangedEventArgs((TurnToState)turnToStateChangedEvent.getTurnToState()));
            }

            public IEventInvokeQueue<TurnToStateChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<TurnToStateChangedEventArgs> EventHandler { get; set; }
        }

        private readonly ProxySensor _sensor;
        private readonly ISsiServoProxy _proxy;
        private readonly ListenerBridgeContainer<TurnToStateChangedEventArgs, StateListener> _stateChanged;

        public SsiServoAdapter(ProxySensor sensor, ISsiInterfaceProxy serviceImpl)
        {
            _sensor = sensor;
            CheckConnected();
            _proxy = ISsiServoProxy.getSsiServo(serviceImpl);
            _stateChanged = new ListenerBridgeContainer<TurnToStateChangedEventArgs, StateListener>(_sensor,
                listener => _proxy.addTurnToStateChangedListener(listener),
                listener => _proxy.removeTurnToStateChangedListener(listener));
        }

        public override event EventHandler<TurnToStateChangedEventArgs> TurnToStateChanged
        {
            add { _stateChanged.Add(value); }
            remove { _stateChanged.Remove(value); }
        }

        public override TurnToState TurnToState
        {
            get
            {
                CheckConnected();
                return (TurnToState)_proxy.getTurnToState();
            }
        }

        public override IEnumerable<TurnToParameterType> ListSupportedTurnToParameterTypes()
        {
            CheckConnected();
            return Enum.GetValues(typeof(TurnToParameterType)).Cast<TurnToParameterType>()
                .Where(type => _proxy.isTurnToParameterTypeSupported((TurnToParameterTypeProxy)type)).ToArray();
        }

        public override IEnumerable<TurnToFeatureType> ListSupportedTurnToFeatureTypes(TurnToParameterType turnToParameterType)
        {
            CheckConnected();
            return _proxy.listSupportedTurnToFeatureTypes((TurnToParameterTypeProxy)turnToParameterType).Select(type => (TurnToFeatureType)type).ToArray();
        }

        /// <summary>
        /// Vertical angles within either face's half circle.
        /// </summary>
        public override ITurnToParameter CreateTurnToParameter(TurnToParameterType turnToParameterType)
        {
            switch (turnToParameterType)
            {
                case TurnToParameterType.Angle:
                    return new TurnToParameterAngle(0, Math.PI, Math.PI, 2 * Math.PI);
                case TurnToParameterType.HorizontalAngle:
                    return new TurnToParameterHorizontalAngle();
                case TurnToParameterType.VerticalAngle:
                    return new TurnToParameterVerticalAngle(0, Math.PI, Math.PI, 2 * Math.PI);
            }
            throw new ArgumentException("Unsupported parameter type. Use ListSupportedTurnToParameterTypes to see which are supported.");
        }

        /// <summary>
        /// A feature with the instrument's maximum speed.
        /// </summary>
        public override ITurnToFeature CreateTurnToFeature(TurnToFeatureType turnToFeatureType)
        {
            CheckConnected();
            using (ITurnToFeatureProxy feature = _proxy.createTurnToFeature((TurnToFeatureTypeProxy)turnToFeatureType))
            {
                if (turnToFeatureType == TurnToFeatureType.Speed)
                    return new TurnToFeatureSpeed(ITurnToFeatureProxy.getTurnToFeatureSpeed(feature).getMaximumSpeed());
                if (turnToFeatureType == TurnToFeatureType.DualSpeed)
                    return new TurnToFeatureDualSpeed(ITurnToFeatureProxy.getTurnToFeatureDualSpeed(feature).getMaximumSpeed());
                return new TurnToFeatureServoFocus();
            }
        }

        public override void TurnTo(ITurnToParameter parameter)
        {
            TurnTo(new TurnToSettings(parameter));
        }

        public override void TurnTo(TurnToSettings turnToSettings)
        {
            if (turnToSettings == null || turnToSettings.Parameter == null)
                throw new ArgumentNullException("turnToSettings");
            CheckConnected();
            ITurnToParameterProxy parameter = _proxy.createTurnToParameter((TurnToParameterTypeProxy)turnToSettings.Parameter.Type);
            if (turnToSettings.Parameter is ITurnToParameterAngle angle)
                ITurnToParameterProxy.getTurnToParameterAngle(parameter).setAngles(new SphericalAnglesProxy(angle.Angles.HorizontalAngle, angle.Angles.VerticalAngle));
            else if (turnToSettings.Parameter is ITurnToParameterHorizontalAngle horizontal)
                ITurnToParameterProxy.getTurnToParameterHorizontalAngle(parameter).setHorizontalAngle(horizontal.HorizontalAngle);
            else
                ITurnToParameterProxy.getTurnToParameterVerticalAngle(parameter).setVerticalAngle(((ITurnToParameterVerticalAngle)turnToSettings.Parameter).VerticalAngle);
            var features = new List<ITurnToFeatureProxy>();
            var featureVector = new TurnToFeatureVector();
            foreach (ITurnToFeature feature in turnToSettings.Features ?? Enumerable.Empty<ITurnToFeature>())
            {
                ITurnToFeatureProxy featureProxy = _proxy.createTurnToFeature((TurnToFeatureTypeProxy)feature.Type);
                if (feature is ITurnToFeatureSpeed speed)
                    ITurnToFeatureProxy.getTurnToFeatureSpeed(featureProxy).setSpeed(speed.Speed);
                else if (feature is ITurnToFeatureDualSpeed dualSpeed)
                {
                    var dualSpeedProxy = ITurnToFeatureProxy.getTurnToFeatureDualSpeed(featureProxy);
                    dualSpeedProxy.setHorizontalAngleSpeed(dualSpeed.HorizontalAngleSpeed);
                    dualSpeedProxy.setVerticalAngleSpeed(dualSpeed.VerticalAngleSpeed);
                }
                else
                    ITurnToFeatureProxy.getTurnToFeatureServoFocus(featureProxy).setSlopeDistance(((ITurnToFeatureServoFocus)feature).SlopeDistance);
                featureVector.Add(featureProxy);
                features.Add(featureProxy);
            }
            using (var settings = new TurnToSettingsProxy(parameter, featureVector))
            {
                _proxy.turnTo(settings);
            }
            // The native settings refer to the parameter and features until the turn is done.
            featureVector.Dispose();
            parameter.Dispose();
            features.ForEach(feature => feature.Dispose());
        }

        public override void CancelTurnTo()
        {
            CheckConnected();
            _proxy.cancelTurnTo();
        }

        private void CheckConnected()
        {
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
        }
    }
}
