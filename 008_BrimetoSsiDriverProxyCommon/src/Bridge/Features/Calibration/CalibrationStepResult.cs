/*
 * Exposes a result calibration step that supports looking up calibration results by type. The
 * result form of the proxy is fetched once in the constructor, while the result list is mapped
 * anew on every query through the virtual MapResults hook.
 */
using System.Collections.Generic;
using System.Linq;

using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    public class CalibrationStepResult : CalibrationStep, ICalibrationStepResult
    {
        private IEnumerable<ICalibrationResult> m_Results;
        private ICalibrationStepResultProxy m_ProxyObject2;

        public CalibrationStepResult(ProxySensor proxySensor, ICalibrationStepProxy proxyObject) : base(proxySensor, proxyObject)
        {
            m_ProxyObject2 = ICalibrationStepProxy.getCalibrationStepResult(proxyObject);
        }

        /// <summary>
        /// Re-evaluated on each use, so every lookup calls the proxy and MapResults again.
        /// </summary>
        private IEnumerable<ICalibrationResult> results => MapResults(m_ProxyObject2.getCalibrationResults());

        /// <summary>
        /// Map the calibration results from proxy to Brimeto.Ssi.Interfaces
        /// </summary>
        protected virtual IEnumerable<ICalibrationResult> MapResults(ICalibrationResultVector calibrationResults)
        {
            // The base yields an empty sequence, so HasCalibrationResult returns false and both
            // GetCalibrationResult overloads return null until a subclass overrides MapResults.
            yield break;
        }

        public bool HasCalibrationResult(CalibrationResultType type)
        {
            return results.Any(cr => cr.CalibrationResultType == type);
        }

        public TCalibrationResult GetCalibrationResult<TCalibrationResult>(CalibrationResultType<TCalibrationResult> type) where TCalibrationResult : class, ICalibrationResult
        {
            return (TCalibrationResult)results.FirstOrDefault(cr => cr.CalibrationResultType == type);
        }

        public ICalibrationResult GetCalibrationResult(CalibrationResultType type)
        {
            return results.FirstOrDefault(cr => cr.CalibrationResultType == type);
        }
    }
}
