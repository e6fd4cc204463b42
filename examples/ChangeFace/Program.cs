using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverManagement;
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

    /// <summary>
    /// The example's details, as an application hands them to the driver manager.
    /// </summary>
    internal class ExampleDetails : IIsvDetails
    {
        public string ApplicationId => "ChangeFace example";
    }

    /// <summary>
    /// Takes the application's licence from the driver manager, connects to the total station over IP, changes its
    /// face and reads it, and disconnects. Where the licence doesn't allow the total station, prints the refusal.
    /// </summary>
    internal static class Program
    {
        private static int Main()
        {
            var manager = new DriverManager(new ExampleDetails());
            ISensor sensor;
            try
            {
                sensor = new TotalStationDriver(manager.ApplicationLicense).CreateSensor();
            }
            catch (SsiException e)
            {
                Console.WriteLine("The licence refuses the total-station driver: {0}", e.Message);
                Console.WriteLine("Host serial: {0}", manager.GetHostSerial());
                return 1;
            }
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
            return 0;
        }
    }
}
