using System;

namespace Brimeto.Ssi.DriverManagement
{
    /// <summary>
    /// Identifies an application to the SSI modules. A subclass sets the licence factory d and the
    /// configuration-path lookup e.
    /// </summary>
    public abstract class DriverManagerBase
    {
        /// <summary>
        /// Builds the licence of the application from its details.
        /// </summary>
        protected Func<IIsvDetails, IApplicationLicense> d;

        /// <summary>
        /// Gives the path of the application's configuration file.
        /// </summary>
        protected Func<string> e;

        private readonly IIsvDetails isvDetails;
        private IApplicationLicense license;

        protected DriverManagerBase(IIsvDetails isvDetails)
        {
            this.isvDetails = isvDetails;
        }

        /// <summary>
        /// The application's licence, the one its drivers are built with; made by d on first use.
        /// </summary>
        public IApplicationLicense ApplicationLicense
        {
            get { return license ?? (license = d(isvDetails)); }
        }

        /// <summary>
        /// The path of the application's configuration file, from e.
        /// </summary>
        public string ConfigurationPath
        {
            get { return e(); }
        }

        /// <summary>
        /// Gets the serial number of the host device.
        /// </summary>
        public abstract string GetHostSerial();
    }
}
