using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Motion setting for the VerticalAngle version of TurnTo (TurnToVerticalAngle) functionality.  Specifies the vertical 
    /// that instrument should turn to when TurnToVerticalAngle is executed.  Upper and lower limits are provided to limit the 
    /// range a device can move.
    /// </summary>
    public class TurnToParameterVerticalAngle : ITurnToParameterVerticalAngle
    {
        /// <summary>
        /// The vertical angle stays at 0 until it is set, and that value is not checked against the
        /// limits.
        /// </summary>
        private double _verticalAngle;
        private double _minLimitVerticalAngle;
        private double _maxLimitVerticalAngle;
        private double _minLimitVerticalAngleF2;
        private double _maxLimitVerticalAngleF2;

        /// <summary>
        /// Creates a new instance of TurnToParameterVerticalAngle with vertical angular range for both F1 and F2 positions.
        /// </summary>
        /// <param name="minLimitVerticalAngle">The minimum limit of the F1 vertical angle.</param>
        /// <param name="maxLimitVerticalAngle">The maximum limit of the F1 vertical angle.</param>
        /// <param name="minLimitVerticalAngleF2">The minimum limit of the F2 vertical angle.</param>
        /// <param name="maxLimitVerticalAngleF2">The maximum limit of the F2 vertical angle.</param>
        public TurnToParameterVerticalAngle(double minLimitVerticalAngle, double maxLimitVerticalAngle, double minLimitVerticalAngleF2, double maxLimitVerticalAngleF2)
	    {
            // The limits are fixed at construction, and the VerticalAngle setter depends on them.
            MaxLimitVerticalAngle = maxLimitVerticalAngle;
            MinLimitVerticalAngle = minLimitVerticalAngle;
            MaxLimitVerticalAngleF2 = maxLimitVerticalAngleF2;
            MinLimitVerticalAngleF2 = minLimitVerticalAngleF2;
	    }

        /// <summary>
        /// Gets/sets the normalized vertical angle, bounded by devices defined angular values.
        /// </summary>
        public virtual double VerticalAngle
        {
            get { return _verticalAngle; }
            set 
            {
                // The value is accepted if it lies in either the F1 or the F2 range, as judged by
                // SphericalAngles.InsideVerticalAngleLimits.
                if (!SphericalAngles.InsideVerticalAngleLimits(value, MinLimitVerticalAngle, MaxLimitVerticalAngle,
                    MinLimitVerticalAngleF2, MaxLimitVerticalAngleF2))
                    throw new ArgumentOutOfRangeException("value", string.Format("Normalized vertical angle must be between {0} and {1} or {2} and {3}",
                        MinLimitVerticalAngle, MaxLimitVerticalAngle, MinLimitVerticalAngleF2, MaxLimitVerticalAngleF2));
                // This is reached only after the check passes. An out-of-range value throws and
                // keeps the old angle.
                _verticalAngle = value; 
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
        /// The type is always TurnToParameterType.VerticalAngle.
        /// </summary>
        public TurnToParameterType Type { get { return TurnToParameterType.VerticalAngle; } }
    }
}
