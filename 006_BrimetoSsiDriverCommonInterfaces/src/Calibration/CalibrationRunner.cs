#region Using Directives

using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Calibration;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Class for running calibration steps.
    /// </summary>
    public class CalibrationRunner
    {
        #region Constructors

        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        /// <param name="handler">The state changed event handler</param>
        /// <param name="steps">The steps to execute when calling RunSteps.</param>
        public CalibrationRunner(OnCalibrationChangedDelegate handler, params ICalibrationStep[] steps)
        {
            // The array is kept as given and is not copied, so later changes the caller makes to
            // it are seen by RunSteps and by Steps.
            _steps = steps;
            _onCalibrationStateChanged = handler;
        }

        #endregion

        #region Publics

        /// <summary>
        /// Shortcut delegate for event OnChanged.
        /// </summary>
        public delegate void OnCalibrationChangedDelegate (ICalibrationStep newCalibrationStep);
        #endregion

        #region Fields

        private readonly ICalibrationStep[] _steps;
        private readonly OnCalibrationChangedDelegate _onCalibrationStateChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Return the list of steps associated of the calibration.
        /// </summary>
        public IEnumerable<ICalibrationStep> Steps
        {
            // The array is returned as IEnumerable, so a caller can cast it back and change the
            // steps.
            get { return _steps; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets all singel steps ( defined by user )
        /// </summary>
        void ResetSteps()
        {
            // Each step is cast to CalibrationStep, so an ICalibrationStep of any other type fails
            // here with an InvalidCastException.
            for (int i = 0; i < _steps.Length; i++)
            {
                ((CalibrationStep)_steps[i]).Reset();
            }
        }

        /// <summary>
        /// Runs multiple single steps one after another as long as the result of each step is successfull.
        /// </summary>
        /// <param name="parameters">Array of calibration parameters.</param>
        /// <returns>The calibration state.</returns>
        public CalibrationState RunSteps(params ICalibrationParameter[] parameters)
        {
            // All steps are reset first, so that states left over from an earlier run do not reach
            // the handler or the result.
            ResetSteps();
            // With no steps the loop does not run and the result is Succeeded.
            CalibrationState result = CalibrationState.Succeeded;

            try
            {
                for (int i = 0; i < _steps.Length; i++)
                {
                    var step = (CalibrationStep)_steps[i];
                    // The handler is attached only while the step runs, so each step reports its
                    // state changes only during its own run.
                    step.StateChanged += StepStateChanged;
                    result = step.Run(parameters);
                    // If Run throws, this line is skipped and the step stays subscribed; the catch
                    // block does not remove the handler.
                    step.StateChanged -= StepStateChanged;

                    // The run stops at the first step that does not succeed, and the later steps
                    // are not run.
                    if (result != CalibrationState.Succeeded) { break; }
                }                
            }
            catch
            {
                // If a step throws, all steps are reset, and the exception is then rethrown
                // unchanged.
                ResetSteps();

                throw;
            }

            // After a failure every step is reset, including the steps that had succeeded; the
            // step states are kept only when all steps succeed.
            if (result != CalibrationState.Succeeded) { ResetSteps(); }

            return result;
        }

        /// <summary>
        /// Executes a single calibration step within the <see cref="CalibrationRunner"/>.
        /// </summary>
        /// <param name="calibrationStep">The target calibration step.</param>
        /// <param name="parameters">Array of calibration parameters.</param>
        /// <returns>The calibration state.</returns>
        public CalibrationState RunSingleStep(CalibrationStep calibrationStep, params ICalibrationParameter[] parameters)
        {
            // All steps of this runner are reset, even though only the given step runs, and that
            // step does not have to belong to the runner.
            ResetSteps();
            CalibrationState result = CalibrationState.Succeeded;

            try
            {
                calibrationStep.StateChanged += StepStateChanged;
                result = calibrationStep.Run(parameters);
                calibrationStep.StateChanged -= StepStateChanged;
            }
            catch
            {
                ResetSteps();

                throw;
            }

            if (result != CalibrationState.Succeeded) { ResetSteps(); }

            return result;
        }

        /// <summary>
        /// This event handler receives calibration step state changes from the currently running calibration step. <para/>
        /// It provides a layer of abstraction for an event handler provided by the user. <para/>
        /// The purpose of this is to be able to consistently execute multiple calibration steps after each other and reset their states to NotCalibrated after.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e</param>
        private void StepStateChanged(object sender, CalibrationStateChangedEventArgs e)
        {
            // The sender is cast to ICalibrationStep, and the event arguments are dropped, so the
            // handler receives only the step; a null handler given to the constructor throws here.
            _onCalibrationStateChanged((ICalibrationStep)sender);
        }

        #endregion
    }


}
