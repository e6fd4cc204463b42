using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Calibration Step instance.
    /// </summary>
    public abstract class CalibrationStep : ICalibrationStep
    {
        private bool m_Confirmed;
        private bool m_IsCanceled;
        private Action m_CancelAction;
        private EventHandler<CalibrationStateChangedEventArgs> m_StateChanged;

        /// <summary>
        /// Notifies about calibration state changes.
        /// </summary>
        public virtual event EventHandler<CalibrationStateChangedEventArgs> StateChanged
        {
            add
            {
                // use safe assignment to avoid race conditions
                EventHandler<CalibrationStateChangedEventArgs> stateChanged;
                // Lock-free add: build the combined delegate from a snapshot and publish it only
                // if the field still holds that snapshot; otherwise retry with the value another
                // thread stored.
                EventHandler<CalibrationStateChangedEventArgs> tmpHandler = m_StateChanged;
                do
                {
                    stateChanged = tmpHandler;
                    EventHandler<CalibrationStateChangedEventArgs> newStateChanged = (EventHandler<CalibrationStateChangedEventArgs>)Delegate.Combine(stateChanged, value);
                    tmpHandler = System.Threading.Interlocked.CompareExchange(ref m_StateChanged, newStateChanged, stateChanged);
                }
                while (stateChanged != tmpHandler);
            }

            remove
            {
                // use safe assignment to avoid race conditions
                EventHandler<CalibrationStateChangedEventArgs> stateChanged;
                // Same compare-and-swap loop as add, so a concurrent add or remove is never lost.
                EventHandler<CalibrationStateChangedEventArgs> tmpHandler = m_StateChanged;
                do
                {
                    stateChanged = tmpHandler;
                    EventHandler<CalibrationStateChangedEventArgs> newStateChanged = (EventHandler<CalibrationStateChangedEventArgs>)Delegate.Remove(stateChanged, value);
                    tmpHandler = System.Threading.Interlocked.CompareExchange(ref m_StateChanged, newStateChanged, stateChanged);
                }
                while (stateChanged != tmpHandler);
            }
        }

        /// <summary>
        /// Initializes a <see cref="CalibrationStep"/> instance.
        /// </summary>
        /// <param name="type">Calibration step type.</param>
        protected CalibrationStep(CalibrationStepType type)
        {
            // A no-op default lets Cancel call the action without a null check until
            // SetCancelAction replaces it.
            m_CancelAction = () => { };
            Type = type;
            // Starts every new step in Ready and raises StateChanged, though no handler can be
            // attached yet during construction.
            Reset();
        }

        /// <summary>
        /// Reset calibration step.
        /// </summary>
        public void Reset()
        {
            m_Confirmed = false;
            m_IsCanceled = false;
            UpdateState(CalibrationState.Ready);
        }

        /// <summary>
        /// Confirms the calibration step to continue.
        /// </summary>
        public virtual void Confirm()
        {
            m_Confirmed = true;
        }

        /// <summary>
        /// Cancels the running calibration step.
        /// </summary>
        public virtual void Cancel()
        {
            // The cancel action runs only while work is in progress; in other states only the flag
            // is set, which the wait loop in Run picks up.
            if (State == CalibrationState.Running || State == CalibrationState.Preparing)
            {
                m_CancelAction();
            }
            m_IsCanceled = true;
        }

        /// <summary>
        /// Adds custom cancel action.
        /// </summary>
        /// <param name="cancelAction"></param>
        public void SetCancelAction(Action cancelAction)
        {
            m_CancelAction = cancelAction;
        }

        /// <summary>
        /// Runs the calibration step.
        /// <para>Calls <see cref="RunAction"/> when the step has been confirmed, regardless if the step is automatic or manual</para>
        /// </summary>
        /// <param name="parameters">Calibration parameters.</param>
        public CalibrationState Run(IEnumerable<ICalibrationParameter> parameters)
        {
            UpdateState(CalibrationState.Preparing);
            // Materialize the sequence once so Prepare and RunAction see the same items and a lazy
            // query is not enumerated twice.
            ICalibrationParameter[] calibrationParameters = parameters as ICalibrationParameter[] ?? parameters.ToArray();
            Prepare(calibrationParameters);
            UpdateState(CalibrationState.WaitForUserAction);
            // Blocks the calling thread, polling every 50 ms, until Confirm or Cancel is called
            // from another thread.
            while (!m_Confirmed && !m_IsCanceled)
            {
                Thread.Sleep(50);
            }
            if (m_IsCanceled)
            {
                UpdateState(CalibrationState.CanceledByUser);
            }
            // If Confirm and Cancel both happened, the state is reported as CanceledByUser but
            // RunAction still runs and the state moves on to Running.
            if (!m_Confirmed)
            {
                return State;
            }
            UpdateState(CalibrationState.Running);
            try
            {
                RunAction(calibrationParameters);
            }
            catch (Exception)
            {
                // On failure the step returns to Ready so it can be rerun, unless it was canceled;
                // the exception is rethrown either way.
                if (m_IsCanceled)
                {
                    UpdateState(CalibrationState.CanceledByUser);
                }
                else
                {
                    Reset();
                }
                throw;
            }
            UpdateState(CalibrationState.Completed);
            return State;
        }

        /// <summary>
        /// Used for updating the proress of the calibration step.
        /// </summary>
        /// <param name="progress">Progress in percent.</param>
        /// <returns><c>true</c> if the calibration if not canceled, otherwise <c>false</c>.</returns>
        public bool OnProgress(int progress)
        {
            // Only valid between entering Running and completion, so only RunAction should report
            // progress.
            if (State != CalibrationState.Running)
            {
                throw new InvalidOperationException("Progress only allowed in running state.");
            }
            m_StateChanged?.Invoke(this, new CalibrationStateChangedEventArgs(State, progress));
            // A false return tells the running action that Cancel was called so it can stop early.
            return !m_IsCanceled;
        }

        /// <summary>
        /// Terminal states report 100 percent and all others 0, so listeners see a full bar on
        /// completion or cancellation.
        /// </summary>
        private void UpdateState(CalibrationState state)
        {
            int progress;
            switch (state)
            {
                case CalibrationState.Completed:
                case CalibrationState.CanceledByUser:
                    progress = 100;
                    break;
                default:
                    progress = 0;
                    break;
            }
            State = state;
            m_StateChanged?.Invoke(this, new CalibrationStateChangedEventArgs(state, progress));
        }

        /// <summary>
        /// Implement to execute the actual calibration step action.
        /// </summary>
        /// <param name="parameters">Calibration parameters.</param>
        protected abstract void RunAction(IEnumerable<ICalibrationParameter> parameters);

        /// <summary>
        /// Implement to prepare the calibration step action.
        /// </summary>
        /// <param name="parameters">Calibration parameters.</param>
        protected abstract void Prepare(IEnumerable<ICalibrationParameter> parameters);

        /// <summary>
        /// Allows state injecting for test purpose only.
        /// </summary>
        /// <param name="state">Calibration step state</param>
        public void InjectState(CalibrationState state)
        {
            UpdateState(state);
        }

        /// <summary>
        /// State of calibration step
        /// </summary>
        public virtual CalibrationState State { get; private set; }

        /// <summary>
        /// Type of calibration step.
        /// </summary>
        public CalibrationStepType Type { get; private set; }
    }
}
