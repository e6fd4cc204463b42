namespace Brimeto.Ssi
{
    /// <summary>
    /// A horizontal and a vertical angle in radians. The default value is empty.
    /// </summary>
    public struct HaVaAngles
    {
        private readonly bool _isSet;

        public HaVaAngles(double horizontalAngle, double verticalAngle)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
            _isSet = true;
        }

        public double HorizontalAngle { get; }

        public double VerticalAngle { get; }

        /// <summary>
        /// Gets whether the angles were never set (the default value).
        /// </summary>
        public bool IsEmpty
        {
            get { return !_isSet; }
        }
    }
}
