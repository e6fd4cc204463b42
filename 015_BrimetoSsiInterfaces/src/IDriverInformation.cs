using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Describes a driver.
    /// </summary>
    public interface IDriverInformation
    {
        Guid UniqueId { get; }

        string DisplayName { get; }

        string Version { get; }

        string Copyright { get; }

        /// <summary>
        /// Gets the name of the licence the driver needs.
        /// </summary>
        string LicenseName { get; }
    }
}
