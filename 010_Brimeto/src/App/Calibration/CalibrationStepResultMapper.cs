/*
 * Converts the driver proxy's calibration results for one step into the result objects of the
 * calibration interface. The class builds on CalibrationStepResult, handing the sensor and the
 * proxy step to the base constructor, and overrides MapResults to do the conversion. That method
 * walks the proxy result vector and yields one object for each of three recognised result types:
 * collimation error, trunnion axis error and GHPL collimation error.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace App.Calibration
{
    using System.Collections.Generic;
    using Brimeto.Ssi.DriverCommon;

    internal class CalibrationStepResultMapper : CalibrationStepResult
    {
        public CalibrationStepResultMapper(ProxySensor sensor, ICalibrationStepProxy calibrationStep) : base(sensor, calibrationStep)
        {
        }

        /// <summary>
        /// This is an iterator, so no proxy call is made until the sequence is enumerated. Each
        /// proxy result yields zero or one item, and results of any other type are skipped without
        /// an error.
        /// </summary>
        protected override IEnumerable<ICalibrationResult> MapResults(
            ICalibrationResultVector calibrationResults)
        {
            foreach (ICalibrationResultProxy calibrationResult in calibrationResults)
            {
                // The three checks are separate ifs rather than else-ifs, and each one reads the
                // type from the proxy again, so a single result is queried up to three times.
                if (calibrationResult.getCalibrationResultType() == CalibrationResultTypeProxy.COLLIMATION_ERROR)
                {
                    // The generic result has to be cast to its specific proxy interface through
                    // the static accessor before its angles can be read.
                    ICalibrationResultCollimationErrorProxy calibrationResultCollimationError =
                        ICalibrationResultCollimationErrorProxy.getCalibrationResultCollimationError(calibrationResult);
                    // The horizontal and vertical angles are passed in that order, matching the
                    // constructor's parameters.
                    yield return new CalibrationResultCollimationError(
                        calibrationResultCollimationError.getCollimationError().getHorizontalAngle(),
                        calibrationResultCollimationError.getCollimationError().getVerticalAngle());
                }
                if (calibrationResult.getCalibrationResultType() == CalibrationResultTypeProxy.TRUNNION_AXIS_ERROR)
                {
                    ICalibrationResultTrunnionAxisErrorProxy calibrationResultTrunnionAxisError =
                        ICalibrationResultTrunnionAxisErrorProxy.getCalibrationResultTrunnionAxisError(calibrationResult);
                    // A trunnion axis error carries only a single angle.
                    yield return new CalibrationResultTrunnionAxisError(
                        calibrationResultTrunnionAxisError.getTrunnionAxisError().getAngle());
                }
                if (calibrationResult.getCalibrationResultType() == CalibrationResultTypeProxy.GHPL_COLLIMATION_ERROR)
                {
                    ICalibrationResultGHPLCollimationErrorProxy collimationErrorProxy =
                        ICalibrationResultGHPLCollimationErrorProxy.getCalibrationResultGHPLCollimationError(
                            calibrationResult);
                    // This has the same horizontal and vertical shape as the collimation case but
                    // produces a separate result class.
                    yield return new CalibrationResultGreenHighPowerLaserCollimationError(
                        collimationErrorProxy.getGHPLCollimationError().getHorizontalAngle(),
                        collimationErrorProxy.getGHPLCollimationError().getVerticalAngle());
                }
            }
        }
    }
}
