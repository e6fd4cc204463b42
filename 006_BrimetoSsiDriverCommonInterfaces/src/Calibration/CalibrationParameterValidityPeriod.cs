#region Using Directives

using System;
using Brimeto.Ssi.Interfaces.Calibration;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Base class for the calibration parameter ValidityPeriod.
    /// </summary>
    public class CalibrationParameterValidityPeriod : ICalibrationParameterValidityPeriod
    {
        #region Members

        private int _hours;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new parameter instance.
        /// </summary>
        /// <param name="defaultHours">The default hours.</param>
        public CalibrationParameterValidityPeriod(int defaultHours)
        {
            // The setter does no range check, so zero or negative hours are stored unchanged.
            Hours = defaultHours;
        }

        #endregion

        #region ICalibrationParameter implementation

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type.</value>
        public CalibrationParameterType Type
        {
            get { return CalibrationParameterType.ValidityPeriod; }
        }

        #endregion

        #region ICalibrationParameterValidityPeriod implementation

        /// <summary>
        /// Gets or sets the period of validity in hours.
        /// </summary>
        /// <value>The period of validity in hours.</value>
        public int Hours 
        {
            get { return _hours; }
            set { _hours = value; }
        }

        #endregion
    }
}
