using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Motion setting for TurnTo functionality.  Specifies the vertical and horizontal angle to be used when TurnTo is executed.
    /// Upper and lower limits are provided to limit the range a device can move.
    /// </summary>
    public class TurnToParameterAngle : ITurnToParameterAngle
    {
        /// <summary>
        /// The angles stay at their default until the first valid assignment, and that default
        /// value is not checked against the limits.
        /// </summary>
        private SphericalAngles _angles;
        private double _minLimitVerticalAngle;
        private double _maxLimitVerticalAngle;
        private double _minLimitVerticalAngleF2;
        private double _maxLimitVerticalAngleF2;

        /// <summary>
        /// Creates a new instance of TurnToParameterAngle with vertical angular range for both F1 and F2 positions.
        /// </summary>
        /// <param name="minLimitVerticalAngle">The minimum limit of the F1 vertical angle.</param>
        /// <param name="maxLimitVerticalAngle">The maximum limit of the F1 vertical angle.</param>
        /// <param name="minLimitVerticalAngleF2">The minimum limit of the F2 vertical angle.</param>
        /// <param name="maxLimitVerticalAngleF2">The maximum limit of the F2 vertical angle.</param>
        public TurnToParameterAngle(double minLimitVerticalAngle, double maxLimitVerticalAngle, double minLimitVerticalAngleF2, double maxLimitVerticalAngleF2)
	    {
            // The limits must be set here before Angles is assigned, because the Angles setter
            // checks against them.
            MaxLimitVerticalAngle = maxLimitVerticalAngle;
            MinLimitVerticalAngle = minLimitVerticalAngle;
            MaxLimitVerticalAngleF2 = maxLimitVerticalAngleF2;
            MinLimitVerticalAngleF2 = minLimitVerticalAngleF2;
	    }

        /// <summary>
        /// Gets/sets the normalized vertical angle, bounded by devices defined angular values.
        /// </summary>
        public virtual SphericalAngles Angles
        {
            get { return _angles; }
            set
            {
                // A vertical angle passes if SphericalAngles.InsideVerticalAngleLimits accepts it
                // for either the F1 or the F2 range. The horizontal angle is not checked.
                if (!SphericalAngles.InsideVerticalAngleLimits(value.VerticalAngle, MinLimitVerticalAngle , MaxLimitVerticalAngle , 
                    MinLimitVerticalAngleF2, MaxLimitVerticalAngleF2 ))
                    throw new ArgumentOutOfRangeException("value", string.Format("Normalized vertical angle must be between {0} and {1} or {2} and {3}",
                        MinLimitVerticalAngle, MaxLimitVerticalAngle, MinLimitVerticalAngleF2, MaxLimitVerticalAngleF2));
                // This is stored only after the check, so a rejected value leaves the previous
                // angles in place.
                _angles = value;
            }
        }

        /// <summary>
        /// Devices defined minimum vertical angle in F1.
        /// </summary>
        public double MinLimitVerticalAngle 
        {
            get { return _minLimitVerticalAngle; }
            private set { _minLimitVerticalAngle = value; }
        }

        /// <summary>
        /// Devices defined maximum vertical angle in F1.
        /// </summary>
        public double MaxLimitVerticalAngle
        {
            get { return _maxLimitVerticalAngle; }
            private set { _maxLimitVerticalAngle = value; }
        }

        /// <summary>
        /// Devices defined minimum vertical angle in F2.
        /// </summary>
        public double MinLimitVerticalAngleF2
        {
            get { return _minLimitVerticalAngleF2; }
            private set { _minLimitVerticalAngleF2 = value; }
        }
        
        /// <summary>
        /// Devices defined maximum vertical angle in F2.
        /// </summary>
        public double MaxLimitVerticalAngleF2
        {
            get { return _maxLimitVerticalAngleF2; }
            private set { _maxLimitVerticalAngleF2 = value; }
        }

        /// <summary>
        /// Returns TurnToParameterType which is always TurnToParameterType.Angle.
        /// </summary>
        public TurnToParameterType Type { get { return TurnToParameterType.Angle; } }
    }
}
