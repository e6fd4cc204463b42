using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Connection;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    // Part 002: a driver writer's driver and sensor, the command queue, the logger, connection parameters.
    public class DriverCommonTests
    {
        public interface IFeature : ISsiInterface { }
        public interface IOther : ISsiInterface { }

        private static readonly InterfaceType<IFeature> Feature = new InterfaceType<IFeature>("Feature");

        private class Driver : DriverBase
        {
            public Driver() : base(null) { }
            protected override IDriverInformation CreateDriverInformation() => null;
            protected override ISensor CreateSensorInternal() => new Sensor();
        }

        private class Sensor : SensorBase, IFeature
        {
            public int Connected, Disconnecting;
            public bool Disposed;
            public InterfaceType InterfaceType => Feature;
            public void Set(ConnectionState state) => ConnectionState = state;
            protected override Logger Logger => null;
            protected override void OnConnected() => Connected++;
            protected override void OnDisconnecting() => Disconnecting++;
            public override IConnectionParameter CreateConnectionParameter(ConnectionParameterType type) => new ConnectionParameterIPSettings();
            public override void Connect(ConnectionSettings settings)
            {
                ConnectionSettings = settings ?? throw new ArgumentNullException("settings");
                Set(ConnectionState.TryingToConnect);
                Set(ConnectionState.Connected);
            }
            public override void CancelConnect() => Set(ConnectionState.Disconnected);
            public override void Disconnect() => Disconnect(DisconnectMode.Default);
            public override void Disconnect(DisconnectMode mode) { Set(ConnectionState.Disconnecting); Set(ConnectionState.Disconnected); }
            public override IEnumerable<DisconnectMode> ListSupportedDisconnectModes() => null;
            public override IEnumerable<ConnectionType> ListSupportedConnectionTypes() => null;
            public override IEnumerable<ConnectionParameterType> ListSupportedConnectionParameterTypes(ConnectionType type) => null;
            public override T GetInterface<T>() => this as T;
            public override IEnumerable<InterfaceType> ListSupportedInterfaceTypes() => new InterfaceType[] { Feature, new InterfaceType<IOther>("Other") };
            public override IEnumerable<InterfaceType> ListLicensedInterfaceTypes() => new InterfaceType[] { Feature };
            protected override void Dispose(bool disposing) => Disposed = true;
        }

        [Fact]
        public void DriverAndSensorConnectAsyncHandOutLicensedInterfacesAndDispose()
        {
            var driver = new Driver();
            var sensor = (Sensor)driver.CreateSensor();
            var states = new List<ConnectionState>();
            int disconnectRequested = 0;
            sensor.ConnectionStateChanged += (s, e) => states.Add(e.ConnectionState);
            sensor.DisconnectRequested += (s, e) => disconnectRequested++;

            var parameter = sensor.CreateConnectionParameter(ConnectionParameterType.TcpIpSettings);
            sensor.EndConnect(sensor.BeginConnect(new ConnectionSettings(ConnectionType.ConnectionTypeTcpIp, parameter), null));
            Assert.Same(sensor, sensor.GetInterface(Feature));
            Assert.True(sensor.IsSupported<IOther>() && !sensor.IsLicensed<IOther>());
            Assert.True(sensor.IsLicensed(new InterfaceType<IFeature>("Feature")));
            sensor.EndDisconnect(sensor.BeginDisconnect(null));
            Assert.Throws<ArgumentNullException>(() => sensor.EndConnect(sensor.BeginConnect(null, null)));

            Assert.Equal("TryingToConnect,Connected,Disconnecting,Disconnected", string.Join(",", states));
            Assert.Equal(new[] { 1, 1, 1 }, new[] { sensor.Connected, sensor.Disconnecting, disconnectRequested });
            Assert.Same(driver, sensor.Driver);
            driver.Dispose();
            Assert.True(sensor.Disposed);
        }

        [Fact]
        public void StateMachineRunsNoHooksWhenNotConnected()
        {
            var sensor = new Sensor();
            int changed = 0, disconnectRequested = 0;
            sensor.ConnectionStateChanged += (s, e) => changed++;
            sensor.DisconnectRequested += (s, e) => disconnectRequested++;
            sensor.Set(ConnectionState.Disconnected);
            sensor.Set(ConnectionState.Disconnecting);
            sensor.Set(ConnectionState.Connected);
            Assert.Equal(new[] { 2, 0, 0, 0 }, new[] { changed, disconnectRequested, sensor.Connected, sensor.Disconnecting });
            Assert.Throws<ArgumentNullException>(() => sensor.IsSupported((InterfaceType)null));
            Assert.Throws<ArgumentNullException>(() => sensor.IsLicensed(null));
        }

        [Fact]
        public void CommandQueueRunsInOrderAndRollsBackDoneSteps()
        {
            var log = new List<string>();
            var queue = new CommandQueue(() => log.Contains("2"));
            foreach (var n in new[] { "1", "2", "3" })
                queue.Enqueue(new Command(() => log.Add(n), () => log.Add("undo" + n)));
            Assert.False(queue.Run());
            Assert.Equal(new[] { "1", "2", "undo2", "undo1" }, log);
            Assert.True(queue.Run());
            Assert.Equal(4, log.Count);
        }

        [Fact]
        public void LoggerWritesToTheFolderItsSettingsName()
        {
            // The settings file is shared by every process on this machine: retried if another run swaps it.
            string settings = Path.Combine(Path.GetTempPath(), "SSILogFilePath.txt");
            string folder = Path.Combine(Path.GetTempPath(), "ssilog-" + Guid.NewGuid().ToString("N"));
            string text = "";
            for (int attempt = 0; attempt < 5 && text == ""; attempt++)
            {
                File.WriteAllText(settings, folder + Environment.NewLine);
                Logger logger;
                try { logger = new Logger("LogTest"); }
                finally { File.Delete(settings); }
                logger.Warn("tag", "value {0}", 42);
                logger.Dispose();
                for (int i = 0; i < 40 && !text.Contains("value 42"); i++, Thread.Sleep(50))
                    text = Directory.Exists(folder) ? string.Concat(Directory.GetFiles(folder).Select(File.ReadAllText)) : "";
            }
            Directory.Delete(folder, true);
            Assert.Contains("Second| tag| value 42", text);
        }

        public class Inner { public string Name { get; set; } }
        public class Target { public int Count { get; set; } public Inner Inner { get; set; } }

        [Fact]
        public void DiagnosticSettingsFillClassesByPrefixSkippingBadKeys()
        {
            var settings = new ConnectionParameterDiagnosticSettings();
            settings.Set("P.Count", "5");
            settings.Set("P.Inner.Name", "x");
            settings.Set("P.Missing", "1");
            var target = settings.GetClass<Target>("P");
            Assert.Equal("5x", target.Count + target.Inner.Name);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("0123456789A")]
        [InlineData("0123456789A:")]
        public void BluetoothAddressIsChecked(string address)
        {
            var settings = new ConnectionParameterBluetoothSocketSettings();
            Assert.Throws<ArgumentException>(() => settings.CreateBluetoothParameter(address));
            Assert.Equal(BluetoothParameterType.Address, settings.CreateBluetoothParameter("0123456789AB").Type);
        }

        [Theory]
        [InlineData(null, typeof(ArgumentNullException))]
        [InlineData("", typeof(ArgumentException))]
        public void PinPukAndSerialNumberRefuseMissingValues(string value, Type error)
        {
            Assert.Throws(error, () => new ConnectionParameterPin(value));
            Assert.Throws(error, () => new ConnectionParameterPuk(value));
            Assert.Throws(error, () => new ConnectionParameterSerialNumber(value));
        }
    }
}
