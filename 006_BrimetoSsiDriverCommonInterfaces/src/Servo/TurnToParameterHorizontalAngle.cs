using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Motion setting for the HorizontalAngle version of TurnTo (TurnToHorizontalAngle) functionality.  
    /// Specifies the horizontal that instrument should turn to when TurnToHorizontalAngle is executed.
    /// </summary>
    public class TurnToParameterHorizontalAngle : ITurnToParameterHorizontalAngle
    {
        /// <summary>
        /// No range check or normalization is done here. The value is stored as given.
        /// </summary>
        private double _horizontalAngle;

        /// <summary>
        /// Gets/sets the normalized horizontal angle.
        /// </summary>
        public virtual double HorizontalAngle
        {
            get { return _horizontalAngle; }
            set { _horizontalAngle = value; }
        }

        /// <summary>
        /// Returns TurnToParameterType which is always TurnToParameterType.HorizontalAngle.
        /// </summary>
        public TurnToParameterType Type { get { return TurnToParameterType.HorizontalAngle; } }
    }
}
