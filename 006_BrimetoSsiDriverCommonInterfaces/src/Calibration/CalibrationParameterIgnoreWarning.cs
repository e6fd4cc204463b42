#region Using Directives

using System;
using Brimeto.Ssi.Interfaces.Calibration;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Base class for the calibration parameter IgnoreWarning
    /// </summary>
    public class CalibrationParameterIgnoreWarning : ICalibrationParameterIgnoreWarning
    {
        #region Fields

        private bool _ignore;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new parameter instance.
        /// </summary>
        public CalibrationParameterIgnoreWarning(bool ignore)
        {
            // This class sets no default value itself; whoever constructs it chooses whether
            // warnings are ignored.
            _ignore = ignore;
        }

        #endregion

        #region ICalibrationParameter implementation

        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type.</value>
        public CalibrationParameterType Type
        {
            get { return CalibrationParameterType.IgnoreWarning; }
        }

        #endregion

        #region ICalibrationParameterIgnoreWarning implementation
        /// <summary>
        /// Gets or sets a value indicating whether the warning will be ignored during the calibration.
        /// </summary>
        /// <value><c>true</c> if the warning will be ignored during the calibration; otherwise, <c>false</c> (default).</value>
        public virtual bool Ignore
        {
            get { return _ignore; }
            // Ignore stays writable after construction, so a caller can change it between
            // calibration runs.
            set { _ignore = value; }
        }

        #endregion
    }
}
