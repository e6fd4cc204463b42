using System;

namespace Licensing
{
    /// <summary>
    /// Thrown when the licence can't be built or the host serial can't be read.
    /// </summary>
    public class LicenseException : Exception
    {
        public LicenseException(string message)
            : base(message)
        {
        }

        public LicenseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
