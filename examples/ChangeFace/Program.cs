using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace ChangeFace
{
    /// <summary>
    /// A driver for the native total-station driver library.
    /// </summary>
    internal class TotalStationDriver : ProxyTotalStationDriver
    {
        public TotalStationDriver(IApplicationLicense license)
            : base(license, "Brimeto.Ssi.TotalStationDriver.dll")
        {
        }
    }

    // No licence key exists here, so this example begins behind the SDK's licence check, as the tests do: it hands
    // the driver a licence object of its own, which allows the total-station driver.
    internal class ExampleLicense : IApplicationLicense
    {
        public string ApplicationId => "ChangeFace example";
        public string HostSerialNumber => Environment.MachineName;
        public bool IsSensorDriverAllowed(string sensorModel) => sensorModel == "TotalStation";
        public bool IsGNSSAdvancedAllowed() => false;
        public bool IsTotalStationAdvancedAllowed() => false;
    }

    /// <summary>
    /// Connects to the total station over IP, changes its face and reads it, and disconnects.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            ISensor sensor = new TotalStationDriver(new ExampleLicense()).CreateSensor();
            var ip = (IConnectionParameterIPSettings)sensor.CreateConnectionParameter(ConnectionParameterType.TcpIpSettings);
            ip.Host = "127.0.0.1";
            sensor.Connect(new ConnectionSettings(ConnectionType.ConnectionTypeTcpIp, ip));
            try
            {
                ISsiFace face = sensor.GetInterface<ISsiFace>();
                Console.WriteLine("Face: {0}", face.GetFace());
                face.ChangeFace();
                Console.WriteLine("Face after the change: {0}", face.GetFace());
            }
            finally
            {
                sensor.Disconnect();
            }
        }
    }
}
