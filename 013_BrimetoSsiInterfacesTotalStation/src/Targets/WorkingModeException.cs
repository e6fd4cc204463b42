namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// The exception that is thrown when an operation is not allowed in the current working mode.
    /// </summary>
    public class WorkingModeException : TargetNotSupportedException
    {
        /// <summary>
        /// Initializes a new instance of the WorkingModeException class.
        /// </summary>
        public WorkingModeException()
            : base("Operation is not allowed in current working mode.")
        {
        }
    }
}
