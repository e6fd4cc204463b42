using System;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Implements the IDriverInformation interface as a proxy.
    /// </summary>
    /// <seealso cref="IDriverInformation" />
    public class ProxyDriverInformation : IDriverInformation
    {
        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        public Guid UniqueId { get; private set; }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>
        /// The display name.
        /// </value>
        public string DisplayName { get; private set; }

        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public string Version { get; private set; }

        /// <summary>
        /// Gets the copyright.
        /// </summary>
        /// <value>
        /// The copyright.
        /// </value>
        public string Copyright { get; private set; }

        /// <summary>
        /// Gets the name of the license.
        /// </summary>
        /// <value>
        /// The name of the license.
        /// </value>
        public string LicenseName { get; private set; }

        /// <summary>Initializes a new instance of the <see cref="ProxyDriverInformation"/> class.</summary>
        /// <param name="driverInformation">The driver information.</param>
        public ProxyDriverInformation(IDriverInformationProxy driverInformation)
        {
            // Guid.Parse throws FormatException when the remote side reports an id that is not a
            // valid GUID string, and the proxy is then not built.
            UniqueId = Guid.Parse(driverInformation.getUniqueId());
            // The string properties are copied once here; later changes on the remote driver are
            // not reflected.
            DisplayName = driverInformation.getDisplayName();
            Copyright = driverInformation.getCopyright();
            Version = driverInformation.getVersion();
            LicenseName = driverInformation.getLicenseName();
        }
    }
}
