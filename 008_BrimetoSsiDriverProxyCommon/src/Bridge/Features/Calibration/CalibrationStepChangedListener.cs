/*
 * Receives step-changed callbacks from the driver proxy, converts the proxy step with the assigned
 * StepMapper and hands the resulting event to the invoke queue, so listeners run off the driver
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    public class CalibrationStepChangedListener : ICalibrationStepChangedListenerProxy, IListenerBridge<CalibrationStepChangedEventArgs>
    {
        private IEventInvokeQueue<CalibrationStepChangedEventArgs> m_EventInvokeQueue;
        private EventHandler<CalibrationStepChangedEventArgs> m_EventHandler;
        private StepMapper m_StepMapper;

        /// <summary>
        /// Queue to send events to the listeners decoupled from the driver thread
        /// </summary>
        public IEventInvokeQueue<CalibrationStepChangedEventArgs> EventInvokeQueue { get => m_EventInvokeQueue; set => m_EventInvokeQueue = value; }

        /// <summary>
        /// Remember event handler function pointer
        /// </summary>
        public EventHandler<CalibrationStepChangedEventArgs> EventHandler { get => m_EventHandler; set => m_EventHandler = value; }

        /// <summary>
        /// SetStepMapper and EventInvokeQueue both need to be set before the proxy first calls this
        /// method, since neither is checked for null here.
        /// </summary>
        public override void calibrationStepChanged(CalibrationStepChangedEventProxy arg0)
        {
            EventInvokeQueue.InvokeEvent(new CalibrationStepChangedEventArgs(m_StepMapper.MapStep(arg0.getStep())));
        }

        public void SetStepMapper(StepMapper stepMapper)
        {
            m_StepMapper = stepMapper;
        }
    }
}
