using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Dual speed settings for TurnTo functionality.  Specifies the vertical and horizontal
    /// angular speed to be used when TurnTo is executed.
    /// </summary>
    public class TurnToFeatureDualSpeed : ITurnToFeatureDualSpeed
    {
        /// <summary>
        /// Both axis speeds start at 0 until they are set.
        /// </summary>
        private double _verticalAngleSpeed;
        private double _horizontalAngleSpeed;
        private double _maximumSpeed;

        /// <summary>
        /// Creates a new instance with the given maximum speed.  
        /// </summary>
        /// <param name="maximumSpeed">Maximum speed that can be set</param>
        public TurnToFeatureDualSpeed(double maximumSpeed)
        {
            // The maximum is set only here and cannot be changed later.
            MaximumSpeed = maximumSpeed;
        }

        /// <summary>
        /// Gets and sets vertical angle speed in Angle/Second.  Angle units dependent upon device.
        /// </summary>
        public virtual double VerticalAngleSpeed 
        { 
            get { return _verticalAngleSpeed; }
            set
            {
                // Values above MaximumSpeed are clamped rather than rejected. For example, with a
                // maximum of 50, setting 80 stores 50. Values at or below the maximum, including
                // negative ones, are stored as given.
                if (value > MaximumSpeed)
                    _verticalAngleSpeed = MaximumSpeed;
                else 
                    _verticalAngleSpeed = value;  
            }
        }

        /// <summary>
        /// Gets and sets horizontal angle speed in Angle/Second.  Angle units dependent upon device.
        /// </summary>
        public virtual double HorizontalAngleSpeed 
        {
            get { return _horizontalAngleSpeed; }
            set 
            {
                // This uses the same clamping as the vertical speed. With a maximum of 50, setting
                // 80 stores 50.
                if (value > MaximumSpeed)
                    _horizontalAngleSpeed = MaximumSpeed;
                else
                    _horizontalAngleSpeed = value;
            }
        }

        public double MaximumSpeed
        {
            get { return _maximumSpeed; }
            private set { _maximumSpeed = value; }
        }

        /// <summary>
        /// Returns TurnToFeatureType which is always TurnToFeatureType.DualSpeed.
        /// </summary>
        public TurnToFeatureType Type { get { return TurnToFeatureType.DualSpeed; } }
    }
}
