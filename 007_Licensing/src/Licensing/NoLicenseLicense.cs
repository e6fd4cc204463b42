using Brimeto.Ssi;

namespace Licensing
{
    /// <summary>
    /// The licence of an application that holds none: it names the application and host and allows
    /// nothing.
    /// </summary>
    internal class NoLicenseLicense : IApplicationLicense
    {
        public NoLicenseLicense(string applicationId, string hostSerialNumber)
        {
            ApplicationId = applicationId;
            HostSerialNumber = hostSerialNumber;
        }

        public string ApplicationId { get; private set; }

        public string HostSerialNumber { get; private set; }

        public bool IsSensorDriverAllowed(string sensorModel)
        {
            return false;
        }

        public bool IsGNSSAdvancedAllowed()
        {
            return false;
        }

        public bool IsTotalStationAdvancedAllowed()
        {
            return false;
        }
    }
}
