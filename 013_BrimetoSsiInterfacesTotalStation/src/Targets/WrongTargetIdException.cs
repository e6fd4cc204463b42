namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    using Brimeto.Ssi;

    /// <summary>
    /// The exception that is thrown when the wrong target ID is set.
    /// </summary>
    public class WrongTargetIdException : SsiException
    {
        /// <summary>
        /// Initializes a new instance of the WrongTargetIdException class.
        /// </summary>
        /// <param name="message">Message.</param>
        public WrongTargetIdException(string message)
            : base(message, 0)
        {
        }
    }
}
