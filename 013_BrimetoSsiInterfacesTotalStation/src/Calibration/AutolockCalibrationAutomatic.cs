namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    using Ssi.Interfaces.Calibration;

    /// <summary>
    /// Holds the information about calibrating auto lock.
    /// </summary>
    public abstract class AutolockCalibrationAutomatic : CalibrationContainer
    {
        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStep step1AimToTarget;

        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStepAutomatic step2AutlockCalibration;

        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStepResult step3Results;

        /// <summary>
        /// Gets the type of the calibration.
        /// </summary>
        public override CalibrationType Type
        {
            // This is the three-step variant: aim, one automatic calibration step, results.
            get { return CalibrationTypeTotalStation.AutolockAutomatic; }
        }

        /// <summary>
        /// Gets the first step.
        /// </summary>
        public ICalibrationStep Step1AimToTarget
        {
            get
            {
                return this.step1AimToTarget;
            }

            protected set
            {
                this.step1AimToTarget = value;
            }
        }

        /// <summary>
        /// Gets the second step.
        /// </summary>
        public ICalibrationStepAutomatic Step2AutlockCalibration
        {
            get
            {
                return this.step2AutlockCalibration;
            }

            // Until a derived class sets it through this protected setter, the step reads as null.
            protected set
            {
                this.step2AutlockCalibration = value;
            }
        }

        /// <summary>
        /// Gets the third step.
        /// </summary>
        public ICalibrationStepResult Step3Results
        {
            get
            {
                return this.step3Results;
            }

            protected set
            {
                this.step3Results = value;
            }
        }
    }
}
