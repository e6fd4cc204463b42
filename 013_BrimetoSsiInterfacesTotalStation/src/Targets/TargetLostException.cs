namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    using Brimeto.Ssi;

    /// <summary>
    /// The exception that is thrown when the target is lost.
    /// </summary>
    public class TargetLostException : SsiException
    {
        /// <summary>
        /// Initializes a new instance of the TargetLostException class.
        /// </summary>
        /// <param name="message">Error message.</param>
        public TargetLostException(string message)
            : base(message, 0)
        {
        }
    }
}
