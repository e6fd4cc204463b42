using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Manual calibration step.
    /// </summary>
    public class CalibrationStepManual : CalibrationStep, ICalibrationStepManual
    {
        private readonly Action<IEnumerable<ICalibrationParameter>> m_Action;
        /// <summary>
        /// Initializes a <see cref="CalibrationStepManual"/> instance.
        /// </summary>
        /// <param name="manualAction">Manual action to be performed</param>
        public CalibrationStepManual(ManualAction manualAction):base(CalibrationStepType.Manual)
        {
            // This overload runs nothing after confirmation; the step only waits for the user to
            // perform the manual action.
            m_Action = parameter => { };
            ManualAction = manualAction;
        }
        /// <summary>
        /// Initializes a <see cref="CalibrationStepManual"/> instance.
        /// </summary>
        /// <param name="manualAction">Manual action to be performed</param>
        /// <param name="action">Action to run</param>
        public CalibrationStepManual(ManualAction manualAction, Action<IEnumerable<ICalibrationParameter>> action) : base(CalibrationStepType.Manual)
        {
            m_Action = parameter => { };
            ManualAction = manualAction;
            // Overwrites the no-op assigned above, so the action passed here is the one Run
            // invokes.
            m_Action = action;
        }

        /// <summary>
        /// Implementation of the manual calibration step action
        /// </summary>
        /// <param name="parameters"></param>
        protected override void RunAction(IEnumerable<ICalibrationParameter> parameters)
        {
            // Runs after the user confirms the manual action was done.
            m_Action(parameters);
        }

        /// <summary>
        /// Implementation of the manual calibration step preparation
        /// </summary>
        /// <param name="parameters"></param>
        protected override void Prepare(IEnumerable<ICalibrationParameter> parameters)
        {
        }
        /// <summary>
        /// Type of manual user action
        /// </summary>
        public ManualAction ManualAction { get; private set; }
    }
}
