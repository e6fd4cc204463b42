/*
 * Wraps a driver proxy calibration step behind the ICalibrationStep interface. Cancel, Confirm and
 * Reset are passed straight to the proxy, and the step's state and type are read from the proxy
 * and translated through mapping tables on every read. StateChanged subscriptions go through a
 * ListenerBridgeContainer, which calls OnSubscribe and OnUnsubscribe with a
 * CalibrationStateBridge, so each subscription registers both a progress listener and a state
 * listener on the proxy. Subclasses add the manual, automatic and result views of the same proxy
 * object.
 */
using System;
using System.Collections.Generic;
using SensorDriver;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    public class CalibrationStep : ICalibrationStep, IProxyObjectHolder<ICalibrationStepProxy>
    {
        private readonly ListenerBridgeContainer<CalibrationStateChangedEventArgs, CalibrationStateBridge> m_CalibrationListenerBridgeContainer;
        private ICalibrationStepProxy m_ProxyObject;

        /// <summary>
        /// The constructor is protected, so only step subclasses create instances; ProxyObject is
        /// set first so it is available whenever the container invokes the subscribe callbacks.
        /// </summary>
        protected CalibrationStep(ProxySensor proxySensor, ICalibrationStepProxy proxyObject)
        {
            ProxyObject = proxyObject;
            m_CalibrationListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStateChangedEventArgs, CalibrationStateBridge>(proxySensor, OnSubscribe, OnUnsubscribe);
        }

        /// <summary>
        /// Registers both listeners of the bridge, and OnUnsubscribe removes the same two
        /// instances, so subscribe and unsubscribe must receive the same bridge object.
        /// </summary>
        private void OnSubscribe(CalibrationStateBridge listenerBridge)
        {
            ProxyObject.addCalibrationProgressListener(listenerBridge.ProgressListener);
            ProxyObject.addCalibrationStateChangedListener(listenerBridge.StateChangedListener);
        }

        private void OnUnsubscribe(CalibrationStateBridge listenerBridge)
        {
            ProxyObject.removeCalibrationProgressListener(listenerBridge.ProgressListener);
            ProxyObject.removeCalibrationStateChangedListener(listenerBridge.StateChangedListener);
        }

        public event EventHandler<CalibrationStateChangedEventArgs> StateChanged
        {
            add => m_CalibrationListenerBridgeContainer.Add(value);
            remove => m_CalibrationListenerBridgeContainer.Remove(value);
        }

        public virtual void Cancel()
        {
            ProxyObject.cancel();
        }

        public virtual void Confirm()
        {
            ProxyObject.confirm();
        }

        public virtual void Reset()
        {
            ProxyObject.reset();
        }

        /// <summary>
        /// Read from the proxy on each access rather than cached, using the shared calibration
        /// state table from SsiCalibration.
        /// </summary>
        public virtual CalibrationState State => SsiCalibration.CalibrationStateTable.Map.MapValueToKey(ProxyObject.getState());

        public CalibrationStepType Type => StepTypeMap.Map.MapValueToKey(ProxyObject.getType());
        public ICalibrationStepProxy ProxyObject { get => m_ProxyObject; private set => m_ProxyObject = value; }

        public void UpdateFromProxy()
        {
            
        }

        /// <summary>
        /// Two proxy step types map to Result, so looking up either proxy value yields
        /// CalibrationStepType.Result.
        /// </summary>
        private class StepTypeMap : MappingTable<StepTypeMap, CalibrationStepType, CalibrationStepTypeProxy>
        {
            protected override void Fill()
            {
                Add(CalibrationStepType.Manual, CalibrationStepTypeProxy.CST_Manual);
                Add(CalibrationStepType.Automatic, CalibrationStepTypeProxy.CST_Automatic);
                Add(CalibrationStepType.Result, CalibrationStepTypeProxy.CompensatorCalibrationStep); // total-station results
                Add(CalibrationStepType.Result, CalibrationStepTypeProxy.CST_Result);
            }
        }
    }
}
