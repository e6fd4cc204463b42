using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Authentication;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Diagnostics;
using Brimeto.Ssi.Interfaces.Power;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.Subscriptions;
using Brimeto.Ssi.Interfaces.Tilt;
using Xunit;
using static Brimeto.Ssi.Tests.NativeInstrument;

namespace Brimeto.Ssi.Tests
{
    // 008's driver proxy through a total-station driver (010), its device and 008's features over the native
    // stand-in, behind the licence check (a licence of the test's own). Events come through the thread pool,
    // unordered. The instrument is shared.
    [Collection("Native instrument")]
    public class ProxyCommonTests
    {
        // A transport whose instrument answers [id, x] with [9, x + 1]; with Cancel set, Connect waits for it.
        private class Communicator : ICommunicator
        {
            public ManualResetEvent Cancel, Connecting = new ManualResetEvent(false);
            public bool Connect() => Connecting.Set() && (Cancel == null || !Cancel.WaitOne(5000));
            public bool CancelConnect() => Cancel.Set();
            public bool Disconnect() => true;
            public void PushMessage(byte[] m) => MessageReceived(this, new MessageReceivedEventArgs(new byte[] { 9, (byte)(m[1] + 1) }, 2));
            public EventHandler<MessageReceivedEventArgs> MessageReceived { get; set; }
            public event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;
            public void Lose() => ConnectionStateChanged(this, new ConnectionStateChangedEventArgs(null, ConnectionState.Disconnected));
        }

        // The next count events, after which no other one comes.
        private static T[] Events<T>(BlockingCollection<T> events, int count)
        {
            var all = Enumerable.Range(0, count).Select(i => NativeInstrument.Next(events)).ToArray();
            Assert.False(events.TryTake(out _, 200));
            return all;
        }

        [Fact]
        public void LoadsTheDriverAndReadsItsInformation()
        {
            var information = new TestDriver().Information;
            Assert.Equal("TotalStation", information.LicenseName);
            Assert.NotEqual(Guid.Empty, information.UniqueId);
        }

        [Theory]
        [InlineData(false, "Brimeto.Ssi.TotalStationDriver.dll", 2)]
        [InlineData(true, "Unknown.dll", 3)]
        public void RefusesADriverTheLicenceDoesNotAllowOrThatDoesNotExist(bool allow, string library, int errorCode)
        {
            Assert.Equal(errorCode, Assert.Throws<SsiException>(() => new TestDriver(new TestLicence { Allow = allow }, library)).ErrorCode);
        }

        [Fact]
        public void ConnectsRaisingOneEventPerStateAndRefusesFeaturesWhenNotConnected()
        {
            var sensor = new TestDriver().CreateSensor();
            var states = new BlockingCollection<ConnectionState>();
            sensor.ConnectionStateChanged += (s, e) => states.Add(e.ConnectionState);
            Assert.Contains(ConnectionParameterType.DiagnosticSettings, sensor.ListSupportedConnectionParameterTypes(ConnectionType.ConnectionTypeTcpIp));
            Assert.Throws<SsiException>(() => sensor.Connect(Settings(sensor, "instrument")));
            Assert.Throws<NotConnectedException>(() => sensor.GetInterface<ISsiPower>());
            sensor.Connect(Settings(sensor));
            sensor.Disconnect();
            Assert.Equal(new[] { ConnectionState.Disconnected, ConnectionState.Disconnected, ConnectionState.TryingToConnect,
                ConnectionState.TryingToConnect, ConnectionState.Connected, ConnectionState.Disconnecting }, Events(states, 6).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void ConnectsThroughTheApplicationsCommunicatorOrCancels()
        {
            var waiting = new Communicator { Cancel = new ManualResetEvent(false) };
            var trying = (DriverCommon.SensorBase)new TestDriver().CreateSensor();
            var connecting = trying.BeginConnect(Settings(trying, "instrument", waiting), null);
            Assert.True(waiting.Connecting.WaitOne(5000));
            trying.CancelConnect();
            trying.EndConnect(connecting);
            Assert.Equal(ConnectionState.Disconnected, trying.ConnectionState);
            var communicator = new Communicator();
            var sensor = Connect("instrument", communicator);
            Assert.Equal(new byte[] { 42 }, sensor.GetInterface<ISsiDiagnostics>().SendGetCommand(1, new byte[] { 41 }, 9));
            communicator.Lose();
            Assert.Equal(ConnectionState.Disconnected, sensor.ConnectionState);
        }

        [Fact]
        public void ReadsSensorProperties()
        {
            var properties = Connect().GetInterface<ISsiSensorProperties>();
            Assert.Equal("TotalStation", properties.GetProperty(SensorPropertyType.Model).Value);
            Assert.Equal(1L << 30, properties.GetProperty(SensorPropertyType.InstalledMemory).Value);
        }

        [Fact]
        public void RaisesOnePowerEventPerChangeOfSource()
        {
            var sensor = Connect();
            var power = sensor.GetInterface<ISsiPower>();
            var changes = new BlockingCollection<string>();
            power.CurrentPowerSourceChanged += (s, e) => changes.Add(e.PowerSource.Name);
            Assert.Equal(3, power.GetPowerSources<IPowerSource>().Count());
            foreach (var source in new byte[] { 2, 2, 0 })
                sensor.GetInterface<ISsiDiagnostics>().SendSetCommand(0x50, new[] { source }, 0);
            Assert.Equal(new[] { "External Power", "Internal Battery" }, Events(changes, 2).OrderBy(n => n).ToArray());
            Assert.Equal("Internal Battery", power.CurrentPowerSource.Name);
        }

        [Fact]
        public void RunsTheTiltCalibrationThroughItsSteps()
        {
            var calibration = (TiltSensorCalibration)Connect().GetInterface<ISsiCalibration>().GetCalibration(CalibrationType.TiltSensorCalibration);
            var progress = new BlockingCollection<int>();
            calibration.Step1Calibrate.StateChanged += (s, e) => progress.Add(e.Progress);
            calibration.RunCalibrationBlocking(Enumerable.Empty<ICalibrationParameter>());
            Assert.Equal(CalibrationState.Completed, calibration.Step1Calibrate.State);
            Assert.Equal(new[] { 0, 0, 0, 25, 50, 75, 100, 100 }, Events(progress, 8).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void ListsAndReadsSubscriptions()
        {
            var subscriptions = Connect().GetInterface<ISsiSubscriptions>();
            Assert.Equal(SubscriptionType.None, subscriptions.ListSupportedSubscriptionTypes().Single());
            Assert.Equal(new DateTime(2030, 1, 1), subscriptions.GetSubscription(SubscriptionType.None).End);
        }

        [Fact]
        public void SendsRawCommandsAndReceivesTheirMessages()
        {
            var diagnostics = Connect().GetInterface<ISsiDiagnostics>();
            var messages = new BlockingCollection<int>();
            diagnostics.RawMessageReceived += (s, e) => messages.Add(e.Type);
            diagnostics.SendSetCommand(3, new byte[] { 1, 2 }, 4);
            Assert.Equal(new byte[] { 1, 2 }, diagnostics.SendGetCommand(3, new byte[0], 5));
            Assert.Equal(new[] { 4, 5 }, Events(messages, 2).OrderBy(t => t).ToArray());
        }

        [Fact]
        public void UpdatesTheFirmwareFromAFile()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "2.1.0\n");
            var sensor = Connect();
            var update = sensor.GetInterface<ISsiFirmwareUpdateBeta>();
            Assert.Throws<SsiException>(() => update.Initialize(file + ".missing"));
            update.Initialize(file);
            update.FirmwareUpdate();
            sensor.Disconnect();
            sensor.Connect(sensor.ConnectionSettings);
            Assert.Equal("2.1.0", sensor.GetInterface<ISsiSensorProperties>().GetProperty(SensorPropertyType.Firmware).Value);
        }

        [Fact]
        public void SetsThePinWhichAConnectionThenNeedsOrItsPuk()
        {
            var authentication = Connect().GetInterface<ISsiAuthentication>();
            Assert.Equal(4, Assert.Throws<SsiException>(() => authentication.SetAuthenticationPin("12a")).ErrorCode);
            authentication.SetAuthenticationPin("4321");
            Assert.Equal("4321", authentication.GetAuthenticationPin());
            Assert.Equal("12345678", authentication.GetAuthenticationPuk());
            Assert.Throws<SsiException>(() => Connect());
            Assert.Equal(ConnectionState.Connected, Connect(puk: true).ConnectionState);
        }

        [Fact]
        public void StreamsTheTiltAndSwitchesItsCompensator()
        {
            var sensor = Connect();
            var tilt = sensor.GetInterface<ISsiTilt>();
            var values = new BlockingCollection<LevelTilt>();
            tilt.TiltChanged += (s, e) => values.Add(e.Tilt);
            Assert.Equal(TiltState.Ok, tilt.GetTilt().TiltState);
            tilt.StartStreamingTiltValues();
            Assert.Throws<SsiException>(() => tilt.StartStreamingTiltValues());
            Assert.Equal(0, Events(values, 1)[0].Trunnion);
            var compensator = sensor.GetInterface<ISsiTiltCompensator>();
            compensator.DisableCompensator();
            Assert.False(compensator.IsCompensatorEnabled);
            compensator.EnableCompensator();
        }
    }
}
