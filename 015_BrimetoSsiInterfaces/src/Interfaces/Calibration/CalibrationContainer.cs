using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// One calibration of the sensor: its steps, parameters and requirements, and the run.
    /// </summary>
    public abstract class CalibrationContainer
    {
        public abstract CalibrationType Type { get; }

        public abstract IEnumerable<ICalibrationStep> Steps { get; }

        public abstract event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged;

        public abstract IEnumerable<CalibrationParameterType> ListSupportedParameterTypes();

        public abstract ICalibrationParameter CreateParameter(CalibrationParameterType type);

        public abstract IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes();

        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type);

        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters);

        /// <summary>
        /// Runs the calibration's steps and returns when they are done.
        /// </summary>
        public abstract void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters);

        /// <summary>
        /// Starts <see cref="RunCalibrationBlocking"/> on the thread pool; finish it with <see cref="EndRunCalibration"/>.
        /// </summary>
        public IAsyncResult BeginRunCalibration(IEnumerable<ICalibrationParameter> parameters, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(RunCalibrationBlocking, parameters, callback, state);
        }

        public abstract void EndRunCalibration(IAsyncResult asyncResult);
    }
}
