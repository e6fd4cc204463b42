namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// The exception that is thrown when a laser pointer is enabled.
    /// </summary>
    public class LaserPointerException : TargetNotSupportedException
    {
        /// <summary>
        /// Initializes a new instance of the LaserPointerException class.
        /// </summary>
        public LaserPointerException()
            : base("Laser pointer has to be disabled.")
        {
        }
    }

}
