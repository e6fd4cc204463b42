using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Sets focus of direct-reflex laser beam on target along line of sight.
    /// </summary>
    public class TurnToFeatureServoFocus : ITurnToFeatureServoFocus
    {
        /// <summary>
        /// No range check is made. Any double, including zero or negative, is stored as given.
        /// </summary>
        private double _slopeDistance;

        /// <summary>
        /// Gets and sets the Slope Distance of the ServoFocus.
        /// </summary>
        public virtual double SlopeDistance
        {
            get { return _slopeDistance; }
            set { _slopeDistance = value; }
        }

        /// <summary>
        /// Returns TurnToFeatureType which is always TurnToFeatureType.ServoFocus.
        /// </summary>
        public TurnToFeatureType Type { get { return TurnToFeatureType.ServoFocus; } }
    }
}
