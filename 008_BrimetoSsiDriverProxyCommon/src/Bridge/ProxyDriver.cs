using Brimeto.Ssi.DriverCommon.Core.Windows;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// A driver layer that wraps a ObjectBridgeContainer library, a 'driver to driver' bridge
    ///     that allows a driver to be aggregated to a driver in a different appdomain, process, or machine.
    /// </summary>
    /// <seealso cref="DriverBase" />
    public abstract class ProxyDriver : DriverBase
    {

        /// <summary>
        /// The driver proxy
        /// </summary>
        protected IDriverProxy _driverProxy;

        /// <summary>Initializes a new instance of the <see cref="ProxyDriver"/> class.</summary>
        /// <param name="license">The license.</param>
        protected ProxyDriver(IApplicationLicense license)
            : base(license)
        {
        }

        /// <summary>
        /// Creates the driver information.
        /// </summary>
        /// <returns></returns>
        protected override IDriverInformation CreateDriverInformation()
        {
            // The identity is read from the remote driver, so _driverProxy must be assigned before
            // the base class asks for driver information, or this throws a NullReferenceException.
            return new ProxyDriverInformation(_driverProxy.getDriverInformation());
        }
    }
}
