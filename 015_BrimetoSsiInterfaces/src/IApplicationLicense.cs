namespace Brimeto.Ssi
{
    /// <summary>
    /// The licence of the application that uses the drivers.
    /// </summary>
    public interface IApplicationLicense
    {
        string ApplicationId { get; }

        string HostSerialNumber { get; }

        bool IsSensorDriverAllowed(string sensorModel);

        bool IsGNSSAdvancedAllowed();

        bool IsTotalStationAdvancedAllowed();
    }
}
