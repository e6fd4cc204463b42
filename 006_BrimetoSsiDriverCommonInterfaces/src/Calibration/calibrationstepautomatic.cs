using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Automatic calibration step.
    /// </summary>
    public class CalibrationStepAutomatic : CalibrationStep, ICalibrationStepAutomatic
    {
        /// <summary>
        /// Invoked once per Run, after the user confirms.
        /// </summary>
        private readonly Action<IEnumerable<ICalibrationParameter>> m_Action;
        /// <summary>
        /// Initailizes a <see cref="CalibrationStepAutomatic"/> instance.
        /// </summary>
        /// <param name="automaticAction">Automatic action.</param>
        /// <param name="action">Calibration step action.</param>
        public CalibrationStepAutomatic(AutomaticAction automaticAction, Action<IEnumerable<ICalibrationParameter>> action) :
            base(CalibrationStepType.Automatic)
        {
            // Describes which automatic action this is; the step itself does not act on it.
            AutomaticAction = automaticAction;
            m_Action = action;
        }

        /// <summary>
        /// Type of automatic action.
        /// </summary>
        public AutomaticAction AutomaticAction { get; private set; }

        /// <summary>
        /// Implementation of the automatic calibration step action.
        /// </summary>
        /// <param name="parameters"></param>
        protected override void RunAction(IEnumerable<ICalibrationParameter> parameters)
        {
            // Exceptions from the action propagate to Run, which resets the state before
            // rethrowing.
            m_Action(parameters);
        }

        /// <summary>
        /// Implementation of the automatic calibration step preparation
        /// </summary>
        /// <param name="parameters"></param>
        protected override void Prepare(IEnumerable<ICalibrationParameter> parameters)
        {
        }
    }
}
