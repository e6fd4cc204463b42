namespace App.Calibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;

    /// <summary>
    /// The measurement feature over the native measurement interface. The parameters a measurement
    /// names are handed to the instrument before it measures; the others keep their setting.
    /// </summary>
    internal class SsiMeasurementAdapter : SsiMeasurementBase
    {
        private class TypeMap : MappingTable<TypeMap, MeasurementType, MeasurementTypeProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementType.Angles, MeasurementTypeProxy.MT_Angles);
                Add(MeasurementType.AnglesAndDistance, MeasurementTypeProxy.MT_AnglesAndDistance);
            }
        }

        private class ParameterTypeMap : MappingTable<ParameterTypeMap, MeasurementParameterType, MeasurementParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementParameterType.DistancePrecision, MeasurementParameterTypeProxy.MPT_DistancePrecision);
                Add(MeasurementParameterType.Mode, MeasurementParameterTypeProxy.MPT_Mode);
            }
        }

        private class ModeMap : MappingTable<ModeMap, MeasurementMode, MeasurementModeProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementMode.Fine, MeasurementModeProxy.MM_Fine);
                Add(MeasurementMode.Coarse, MeasurementModeProxy.MM_Coarse);
            }
        }

        private class StateMap : MappingTable<StateMap, MeasurementState, MeasurementStateProxy>
        {
            protected override void Fill()
            {
                Add(MeasurementState.Measuring, MeasurementStateProxy.MS_Measuring);
                Add(MeasurementState.NotMeasuring, MeasurementStateProxy.MS_NotMeasuring);
                Add(MeasurementState.Cancelling, MeasurementStateProxy.MS_Cancelling);
            }
        }

        private class StateListener : IMeasurementStateChangedListenerProxy, IListenerBridge<MeasurementStateChangedEventArgs>
        {
            public override void measurementStateChanged(MeasurementStateChangedEventProxy arg0)
            {
                var queue = EventInvokeQueue;
                if (queue != null)
                    queue.Enqueue(new MeasurementStateChangedEventArgs(StateMap.Map.MapValueToKey(arg0.getMeasurementState())));
            }

            public IEventInvokeQueue<MeasurementStateChangedEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<MeasurementStateChangedEventArgs> EventHandler { get; set; }
        }

        private readonly ProxySensor _sensor;
        private readonly ISsiMeasurementProxy _proxy;
        private readonly ListenerBridgeContainer<MeasurementStateChangedEventArgs, StateListener> _stateChanged;

        public SsiMeasurementAdapter(ProxySensor sensor, ISsiInterfaceProxy serviceImpl)
        {
            _sensor = sensor;
            CheckConnected();
            _proxy = ISsiMeasurementProxy.getSsiMeasurement(serviceImpl);
            _stateChanged = new ListenerBridgeContainer<MeasurementStateChangedEventArgs, StateListener>(_sensor,
                listener => _proxy.addMeasurementStateChangedListener(listener),
                listener => _proxy.removeMeasurementStateChangedListener(listener));
        }

        public override event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged
        {
            add { _stateChanged.Add(value); }
            remove { _stateChanged.Remove(value); }
        }

        public override IEnumerable<MeasurementType> ListSupportedMeasurementTypes()
        {
            CheckConnected();
            return _proxy.listSupportedMeasurementTypes().Select(type => TypeMap.Map.MapValueToKey(type)).ToArray();
        }

        public override IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType)
        {
            CheckConnected();
            return _proxy.listSupportedMeasurementParameterTypes(TypeMap.Map.MapKeyToValue(measurementType))
                .Select(type => ParameterTypeMap.Map.MapValueToKey(type)).ToArray();
        }

        /// <summary>
        /// A parameter holding the instrument's current setting and limits.
        /// </summary>
        public override IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType)
        {
            CheckConnected();
            using (IMeasurementParameterProxy parameter = _proxy.getMeasurementParameter(ParameterTypeMap.Map.MapKeyToValue(measurementParameterType)))
            {
                if (measurementParameterType == MeasurementParameterType.Mode)
                    return new MeasurementParameterSpeed { Mode = ModeMap.Map.MapValueToKey(IMeasurementParameterProxy.getMeasurementParameterMode(parameter).getMode()) };
                var precision = IMeasurementParameterProxy.getMeasurementParameterDistancePrecision(parameter);
                return new MeasurementParameterDistancePrecision(precision.getStandardDeviation(), precision.getStandardDeviationMinLimit(), precision.getStandardDeviationMaxLimit());
            }
        }

        public override IObservationContainer Measure(MeasurementSettings measurementSettings)
        {
            if (measurementSettings == null)
                throw new ArgumentNullException("measurementSettings");
            CheckConnected();
            foreach (IMeasurementParameter parameter in measurementSettings.MeasurementParameters)
            {
                using (IMeasurementParameterProxy parameterProxy = _proxy.getMeasurementParameter(ParameterTypeMap.Map.MapKeyToValue(parameter.Type)))
                {
                    if (parameter is IMeasurementParameterMode mode)
                        IMeasurementParameterProxy.getMeasurementParameterMode(parameterProxy).setMode(ModeMap.Map.MapKeyToValue(mode.Mode));
                    else
                        IMeasurementParameterProxy.getMeasurementParameterDistancePrecision(parameterProxy).setStandardDeviation(((IMeasurementParameterDistancePrecision)parameter).StandardDeviation);
                    _proxy.setMeasurementParameter(parameterProxy);
                }
            }
            // The state property follows the measurement; the events come from the instrument.
            MeasurementState = MeasurementState.Measuring;
            try
            {
                return ObservationContainerAdapter.MapFromPrivateImplementationObjectToSsiObject(_proxy.measure(TypeMap.Map.MapKeyToValue(measurementSettings.MeasurementType)));
            }
            finally
            {
                MeasurementState = MeasurementState.NotMeasuring;
            }
        }

        public override void CancelMeasure()
        {
            CheckConnected();
            _proxy.cancelMeasure();
        }

        private void CheckConnected()
        {
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
        }
    }
}
