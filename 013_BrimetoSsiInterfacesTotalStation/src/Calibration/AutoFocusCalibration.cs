namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    using Ssi.Interfaces.Calibration;

    /// <summary>
    /// Holds the information about calibrating autofocus.
    /// </summary>
    public abstract class AutoFocusCalibration : CalibrationContainer
    {
        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStepManual step1AdjustFocus;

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
        private ICalibrationStepManual step4AdjustFocus;

        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStepAutomatic step5MeasureOnFace2;

        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStepResult step6Result;

        /// <summary>
        /// Backing field.
        /// </summary>
        private ICalibrationStepAutomatic step7ApplyResults;

        /// <summary>
        /// Gets the type of the calibration.
        /// </summary>
        public override CalibrationType Type
        {
            // The type is fixed for every subclass; subclasses set the steps only through the
            // protected setters.
            get { return CalibrationTypeTotalStation.AutoFocus; }
        }

        /// <summary>
        /// Gets the first step.
        /// </summary>
        public ICalibrationStepManual Step1AdjustFocus
        {
            // Steps one to seven run as manual focus, measure on face 1, change face, manual
            // focus, measure on face 2, result, then apply. Two manual focus steps surround the
            // face change.
            get
            {
                return this.step1AdjustFocus;
            }

            protected set
            {
                this.step1AdjustFocus = value;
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

            // Each setter is protected, so only a derived calibration can fill in its steps; until
            // then a step reads as null.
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
        public ICalibrationStepManual Step4AdjustFocus
        {
            get
            {
                return this.step4AdjustFocus;
            }

            protected set
            {
                this.step4AdjustFocus = value;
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
        /// Gets the sixth step.
        /// </summary>
        public ICalibrationStepResult Step6Result
        {
            get
            {
                return this.step6Result;
            }

            // The result step comes before the apply step, so results can be shown before they are
            // applied in step seven.
            protected set
            {
                this.step6Result = value;
            }
        }

        /// <summary>
        /// Gets the seventh step.
        /// </summary>
        public ICalibrationStepAutomatic Step7ApplyResults
        {
            get
            {
                return this.step7ApplyResults;
            }

            protected set
            {
                this.step7ApplyResults = value;
            }
        }
    }
}
