namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    using Brimeto.Ssi;

    /// <summary>
    /// The exception that is thrown when the instrument does not support the desired action.
    /// </summary>
    public class TargetNotSupportedException : SsiException
    {
        /// <summary>
        /// Initializes a new instance of the TargetNotSupportedException class.
        /// </summary>
        public TargetNotSupportedException()
            : this("Target does not support the desired action.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the TargetNotSupportedException class.
        /// </summary>
        /// <param name="message">Message.</param>
        public TargetNotSupportedException(string message)
            : base(message, 0)
        {
        }
    }
}
