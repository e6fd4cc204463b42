using System;
using System.Collections.Concurrent;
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
        public static ConnectionSettings Settings(ISensor sensor, string host = "127.0.0.1", ICommunicator communicator = null, bool puk = false)
        {
            var ip = (IConnectionParameterIPSettings)sensor.CreateConnectionParameter(ConnectionParameterType.TcpIpSettings);
            ip.Host = host;
            if (communicator != null) ip.Communicator = communicator;
            if (!puk) return new ConnectionSettings(ConnectionType.ConnectionTypeTcpIp, ip);
            var p = (IConnectionParameterPuk)sensor.CreateConnectionParameter(ConnectionParameterType.Puk);
            p.Puk = "12345678";
            return new ConnectionSettings(ConnectionType.ConnectionTypeTcpIp, ip, p);
        }

        public static ISensor Connect(string host = "127.0.0.1", ICommunicator communicator = null, bool puk = false)
        {
            var sensor = new TestDriver().CreateSensor();
            sensor.Connect(Settings(sensor, host, communicator, puk));
            return sensor;
        }

        // The next event, or a timeout.
        public static T Next<T>(BlockingCollection<T> events) => events.TryTake(out T e, 5000) ? e : throw new TimeoutException();
    }
}
