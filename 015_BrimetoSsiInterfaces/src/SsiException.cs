using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Base of the exceptions thrown by sensors and drivers.
    /// </summary>
    public class SsiException : Exception
    {
        public SsiException(string message)
            : this(message, 0)
        {
        }

        public SsiException(string message, int errorCode)
            : this(message, errorCode, null)
        {
        }

        public SsiException(string message, int errorCode, Exception innerException)
            : base(message, innerException)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Gets the error code given by the driver.
        /// </summary>
        public int ErrorCode { get; private set; }
    }
}
