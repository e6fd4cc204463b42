using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge;

namespace Brimeto.Ssi.Tests
{
    // What a caller supplies to reach the native stand-in: a licence of the test's own (tests begin behind the
    // licence check), a total-station driver naming the native driver library, and an IP connection to this machine.
    internal class TestLicence : IApplicationLicense
    {
        public bool Allow = true;
        public string ApplicationId => "tests";
        public string HostSerialNumber => "host";
        public bool IsSensorDriverAllowed(string sensorModel) => Allow && sensorModel == "TotalStation";
        public bool IsGNSSAdvancedAllowed() => false;
        public bool IsTotalStationAdvancedAllowed() => false;
    }

    internal class TestDriver : ProxyTotalStationDriver
    {
        public TestDriver(IApplicationLicense licence = null, string library = "Brimeto.Ssi.TotalStationDriver.dll")
            : base(licence ?? new TestLicence(), library) { }
    }

    internal static class NativeInstrument
    {
        public static ISensor Connect()
        {
            var sensor = new TestDriver().CreateSensor();
            var ip = (IConnectionParameterIPSettings)sensor.CreateConnectionParameter(ConnectionParameterType.TcpIpSettings);
            ip.Host = "127.0.0.1";
            sensor.Connect(new ConnectionSettings(ConnectionType.ConnectionTypeTcpIp, ip));
            return sensor;
        }
    }
}
