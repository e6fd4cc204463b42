namespace Licensing
{
    /// <summary>
    /// The licence of one application on one host, answered by the validator.
    /// </summary>
    internal class LicenseContext
    {
        private readonly LicenseValidator validator;

        public LicenseContext(LicenseValidator validator, string applicationId, string hostSerialNumber)
        {
            this.validator = validator;
            ApplicationId = applicationId;
            HostSerialNumber = hostSerialNumber;
        }

        public string ApplicationId { get; private set; }

        public string HostSerialNumber { get; private set; }

        public bool IsSensorDriverAllowed(string sensorModel)
        {
            return validator.IsAllowed(ApplicationId, HostSerialNumber, sensorModel);
        }

        public bool IsGNSSAdvancedAllowed()
        {
            return validator.IsAllowed(ApplicationId, HostSerialNumber, "GNSSAdvanced");
        }

        public bool IsTotalStationAdvancedAllowed()
        {
            return validator.IsAllowed(ApplicationId, HostSerialNumber, "TotalStationAdvanced");
        }
    }
}
