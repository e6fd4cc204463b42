/*
 * Connects the two separate proxy calibration listeners, progress and state, to one stream of
 * CalibrationStateChangedEventArgs. Each proxy callback is wrapped in a nested listener class that
 * translates the proxy data and calls back into the bridge. The bridge stores the latest state and
 * progress and enqueues an event carrying both. ProgressListener and StateChangedListener are the
 * objects the step registers on the proxy, and EventInvokeQueue decides where the events go.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace SensorDriver
{
    internal class CalibrationStateBridge : IListenerBridge<CalibrationStateChangedEventArgs>
    {
        /// <summary>
        /// Holds the enum's default value until the first state callback arrives, so early progress
        /// events carry that default state.
        /// </summary>
        private CalibrationState m_CalibrationState;
        private int m_CalibrationProgress = 0;
        private IEventInvokeQueue<CalibrationStateChangedEventArgs> m_EventInvokeQueue;
        private EventHandler<CalibrationStateChangedEventArgs> m_EventHandler;
        private ICalibrationProgressListenerProxy m_ProgressListener;
        private ICalibrationStateChangedListenerProxy m_StateChangedListener;

        public CalibrationStateBridge()
        {
            m_StateChangedListener = new StateChangedProxyListener(OnNewCalibrationState);
            m_ProgressListener = new ProgressProxyListener(OnCalibrationProgressUpdate);
        }

        private void OnNewCalibrationState(CalibrationState state)
        {
            m_CalibrationState = state;
            // A completed or canceled step reports 100 percent and any other new state resets to 0,
            // so progress from an earlier run never carries into the next state.
            m_CalibrationProgress = (state == CalibrationState.Completed || state == CalibrationState.CanceledByUser) ? 100 : 0;
            // The queue is read into a local once so the null check and Enqueue use the same
            // queue; when no queue is set yet, the state is still recorded but no event is sent.
            var invokeQueue = EventInvokeQueue;
            if (invokeQueue is null)
                return;
            invokeQueue.Enqueue(new CalibrationStateChangedEventArgs(m_CalibrationState, m_CalibrationProgress));
        }
        /// <summary>
        /// Keeps the current state and replaces only the progress; for example, a progress of 40
        /// while the state is Completed enqueues an event with Completed and 40.
        /// </summary>
        private void OnCalibrationProgressUpdate(int percent)
        {
            m_CalibrationProgress = percent;
            var invokeQueue = EventInvokeQueue;
            if (invokeQueue is null)
                return;
            invokeQueue.Enqueue(new CalibrationStateChangedEventArgs(m_CalibrationState, m_CalibrationProgress));
        }

        /// <summary>
        /// Queue to send events to the listeners decoupled from the driver thread
        /// </summary>
        public IEventInvokeQueue<CalibrationStateChangedEventArgs> EventInvokeQueue { get => m_EventInvokeQueue; set => m_EventInvokeQueue = value; }

        /// <summary>
        /// Remember event handler function pointer
        /// </summary>
        public EventHandler<CalibrationStateChangedEventArgs> EventHandler { get => m_EventHandler; set => m_EventHandler = value; }    

        /// <summary>
        /// Separate progress listener in proxy world
        /// </summary>
        internal ICalibrationProgressListenerProxy ProgressListener
        {
            get => m_ProgressListener;
            set => m_ProgressListener = value;
        }

        /// <summary>
        /// Separate statechanged listener in proxy world
        /// </summary>
        internal ICalibrationStateChangedListenerProxy StateChangedListener
        {
            get => m_StateChangedListener;
            set => m_StateChangedListener = value;
        }

        /// <summary>
        /// Adapts the proxy state listener to a plain delegate, mapping the proxy state to
        /// CalibrationState through the shared table before calling it.
        /// </summary>
        private class StateChangedProxyListener : ICalibrationStateChangedListenerProxy
        {
            readonly Action<CalibrationState> m_WrappedDelegate;

            public StateChangedProxyListener(Action<CalibrationState> wrappedDelegate)
            {
                m_WrappedDelegate = wrappedDelegate;
            }

            public override void calibrationStateChanged(CalibrationStateChangedEventProxy arg0)
            {
                // Any exception from the mapping or from the bridge is caught and passed to
                // EventHandlerExceptionNotifier rather than thrown back into the proxy callback.
                try
                {
                    m_WrappedDelegate(SsiCalibration.CalibrationStateTable.Map.MapValueToKey(arg0.getState()));
                }
                catch (Exception e)
                {
                    EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
                }
            }
        }

        private class ProgressProxyListener : ICalibrationProgressListenerProxy
        {
            readonly Action<int> m_WrappedDelegate;

            public ProgressProxyListener(Action<int> wrappedDelegate)
            {
                this.m_WrappedDelegate = wrappedDelegate;
            }

            /// <summary>
            /// Forwards the raw progress value from the proxy unchanged; exceptions are reported
            /// the same way as in the state listener.
            /// </summary>
            public override void onCalibrationProgressUpdate(CalibrationProgressProxy calibrationProgress)
            {
                try
                {
                    m_WrappedDelegate(calibrationProgress.getProgress());
                }
                catch (Exception e)
                {
                    EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
                }
            }
        }
    }
}
