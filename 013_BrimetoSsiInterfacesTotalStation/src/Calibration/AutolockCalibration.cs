namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    using Ssi.Interfaces.Calibration;

    /// <summary>
    /// Holds the informations about calibrating automatic targeting.
    /// </summary>
    public abstract class AutolockCalibration : CalibrationContainer
    {
        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStep step1AimToTarget;

        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStepAutomatic step2MeasureOnFace1;

        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStepAutomatic step3ChangeFace;

        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStep step4AimToTarget;

        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStepAutomatic step5MeasureOnFace2;

        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStepResult step6Results;

        /// <summary>
        /// Gets the type of the calibration.
        /// </summary>
        public override CalibrationType Type
        {
            // The type is fixed for all subclasses; the steps are set by derived classes through
            // protected setters.
            get { return CalibrationTypeTotalStation.Autolock; }
        }

        /// <summary>
        /// Gets the first step.
        /// </summary>
        public ICalibrationStep Step1AimToTarget
        {
            // Aim steps are plain ICalibrationStep, not manual or automatic; the sequence is aim,
            // measure on face 1, change face, aim, measure on face 2, results.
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
        public ICalibrationStepAutomatic Step2MeasureOnFace1
        {
            get
            {
                return this.step2MeasureOnFace1;
            }

            protected set
            {
                this.step2MeasureOnFace1 = value;
            }
        }

        /// <summary>
        /// Gets the third step.
        /// </summary>
        public ICalibrationStepAutomatic Step3ChangeFace
        {
            get
            {
                return this.step3ChangeFace;
            }

            protected set
            {
                this.step3ChangeFace = value;
            }
        }

        /// <summary>
        /// Gets the fourth step.
        /// </summary>
        public ICalibrationStep Step4AimToTarget
        {
            get
            {
                return this.step4AimToTarget;
            }

            protected set
            {
                this.step4AimToTarget = value;
            }
        }

        /// <summary>
        /// Gets the fifth step.
        /// </summary>
        public ICalibrationStepAutomatic Step5MeasureOnFace2
        {
            get
            {
                return this.step5MeasureOnFace2;
            }

            protected set
            {
                this.step5MeasureOnFace2 = value;
            }
        }

        /// <summary>
        /// Gets the last step.
        /// </summary>
        public ICalibrationStepResult Step6Results
        {
            get
            {
                return this.step6Results;
            }

            // This flow has no apply step; the results step is the last one.
            protected set
            {
                this.step6Results = value;
            }
        }
    }
}
