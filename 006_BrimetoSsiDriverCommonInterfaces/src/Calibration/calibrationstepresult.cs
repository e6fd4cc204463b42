using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Result calibration step.
    /// </summary>
    public class CalibrationStepResult : CalibrationStep, ICalibrationStepResult
    {
        /// <summary>
        /// Initialize a <see cref="CalibrationStepResult"/> instance.
        /// </summary>
        /// <param name="getResultsAction">Action to query the calibration results.</param>
        public CalibrationStepResult(Func<IEnumerable<ICalibrationParameter>, IEnumerable<ICalibrationResult>> getResultsAction) : base(CalibrationStepType.Result)
        {
            // Results are queried in Prepare, before the user confirms, so they can be shown while
            // the step waits.
            m_GetResultsAction = getResultsAction;
        }

        private readonly Func<IEnumerable<ICalibrationParameter>, IEnumerable<ICalibrationResult>> m_GetResultsAction;

        /// <summary>
        /// Implementation of the result calibration step preparation.
        /// </summary>
        /// <param name="parameters"></param>
        protected override void Prepare(IEnumerable<ICalibrationParameter> parameters)
        {
            // Copied into a list so the queries below see one fixed snapshot instead of
            // re-evaluating the source.
            m_CalibrationResults = m_GetResultsAction(parameters).ToList();
        }

        /// <summary>
        /// Empty until the first Run, so before that the lookups return false or null instead of
        /// throwing.
        /// </summary>
        private IEnumerable<ICalibrationResult> m_CalibrationResults = new List<ICalibrationResult>();

        /// <summary>
        /// Return whether this step has results
        /// </summary>
        public bool HasCalibrationResult(CalibrationResultType type)
        {
            return m_CalibrationResults.Any(r => r.CalibrationResultType == type);
        }

        /// <summary>
        /// Get results of the calibration step.
        /// </summary>
        /// <typeparam name="TCalibrationResult">Calibration result type.</typeparam>
        /// <param name="type">Calibration result type.</param>
        /// <returns>First <see cref="ICalibrationResult"/> of the calibration result.</returns>
        public TCalibrationResult GetCalibrationResult<TCalibrationResult>(CalibrationResultType<TCalibrationResult> type)
            where TCalibrationResult : class, ICalibrationResult
        {
            // Null when no result of this type exists; a stored result of another class with a
            // matching type throws InvalidCastException.
            return (TCalibrationResult)m_CalibrationResults.FirstOrDefault(r => r.CalibrationResultType == type);
        }

        /// <summary>
        /// Returns results of the calibration depending on the given type.
        /// </summary>
        /// <param name="type">Type of the calibration results.</param>
        /// <returns></returns>
        public ICalibrationResult GetCalibrationResult(CalibrationResultType type)
        {
            // Returns only the first match when several results share a type.
            return m_CalibrationResults.FirstOrDefault(r => r.CalibrationResultType == type);
        }

        /// <summary>
        /// Implementation of the result calibration step action.
        /// </summary>
        /// <param name="parameters"></param>
        protected override void RunAction(IEnumerable<ICalibrationParameter> parameters)
        {
        }
    }
}
