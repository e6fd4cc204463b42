using System;
using System.IO;
using Brimeto.Ssi.DriverManagement;

namespace Licensing
{
    /// <summary>
    /// Checks the licence file at DriverManager.GetLicenseLocation() for this device. A file passes
    /// only when it verifies with the maker's licence key; no such key exists here, so none passes.
    /// </summary>
    internal class LicenseValidator
    {
        public LicenseValidator(DeviceIdentity device)
        {
        }

        /// <summary>
        /// Whether the licence file allows the feature to the application on this host.
        /// </summary>
        public bool IsAllowed(string applicationId, string hostSerialNumber, string feature)
        {
            string location;
            try
            {
                location = DriverManager.GetLicenseLocation();
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                // No registry value and no Windows folder lookup: there is no licence file.
                return false;
            }
            if (!File.Exists(location))
                return false;
            // The file can't be verified without the licence key.
            return false;
        }
    }
}
