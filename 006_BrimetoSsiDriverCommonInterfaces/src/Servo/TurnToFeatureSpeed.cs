using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Speed setting for TurnTo functionality.  Specifies the angular speed to be used when TurnTo is executed. 
    /// </summary>
    public class TurnToFeatureSpeed : ITurnToFeatureSpeed
    {
        /// <summary>
        /// The speed starts at 0 until it is set.
        /// </summary>
        private double _speed;
        private double _maximumSpeed;

        /// <summary>
        /// Creates a new instance with the given maximum speed.  Angle units dependent upon device.
        /// </summary>
        /// <param name="maximumSpeed">Maximum speed that can be set</param>
        public TurnToFeatureSpeed(double maximumSpeed)
        {
            // The maximum is fixed at construction, so every later Speed value is clamped against
            // it.
            MaximumSpeed = maximumSpeed;
        }

        /// <summary>
        /// Gets or sets the angular speed to be used when TurnTo() is executed.
        /// </summary>
        public virtual double Speed 
        {
            get { return _speed; }
            set
            {
                // Values above the maximum are clamped. For example, with a maximum of 30, setting
                // 45 stores 30. Lower values are kept as given.
                if (value > MaximumSpeed)
                    _speed = MaximumSpeed;
                else
                    _speed = value;
            }
        }

        public double MaximumSpeed
        {
            get { return _maximumSpeed; }
            private set { _maximumSpeed = value; }
        }

        /// <summary>
        /// Returns TurnToFeatureType which is always TurnToFeatureType.Speed.
        /// </summary>
        public TurnToFeatureType Type { get { return TurnToFeatureType.Speed; } }
    }
}
