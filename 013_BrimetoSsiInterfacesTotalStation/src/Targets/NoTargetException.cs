namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    using Brimeto.Ssi;

    /// <summary>
    /// The exception that is thrown when no target is found.
    /// </summary>
    public class NoTargetException : SsiException
    {
        /// <summary>
        /// Initializes a new instance of the NoTargetException class.
        /// </summary>
        /// <param name="message">Error message.</param>
        public NoTargetException(string message)
            : base(message, 0)
        {
        }
    }
}
