using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.StartupConfiguration;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    // Settings, readings and lights through 010's device over the native stand-in, behind the licence check (a licence of
    // the test's own). The instrument is shared.
    [Collection("Native instrument")]
    public class TotalStationSettingsTests
    {
        [Fact]
        public void ReadsAndSetsTheStartupMode()
        {
            var startup = NativeInstrument.Connect().GetInterface<ISsiStartupConfiguration>();
            Assert.Equal(new[] { (StartupMode)0, (StartupMode)1 }, startup.ListSupportedStartupModes().ToArray());
            startup.SetStartupMode((StartupMode)1);
            Assert.Equal((StartupMode)1, startup.GetStartupMode());
            Assert.Equal(4, Assert.Throws<SsiException>(() => startup.SetStartupMode((StartupMode)2)).ErrorCode);
        }

        [Fact]
        public void ReadsTemperaturePressureAndPpmParameters()
        {
            var sensor = NativeInstrument.Connect();
            var ppm = sensor.GetInterface<ISsiPpmCorrectionParameter>();
            Assert.Equal(new[] { 20, 101.325, 658e-9, 1.0002863 }, new[] { sensor.GetInterface<ISsiTemperature>().GetTemperature(),
                sensor.GetInterface<ISsiPressure>().GetPressure(), ppm.CarrierWaveLength, ppm.RefractiveIndex });
        }

        [Fact]
        public void ReadsTheServiceInfoOfInstrumentAndLaser()
        {
            var info = NativeInstrument.Connect().GetInterface<ISsiServiceInfo>();
            Assert.True(info.GetInfo(ServiceInfoTypeTotalStation.LaserNeedsService).Value);
            Assert.Equal(TimeSpan.FromHours(100), info.GetInfo(ServiceInfoTypeTotalStation.LaserLowPowerRuntime).Value);
            Assert.Equal(TimeSpan.FromHours(20), info.GetInfo<ILaserHighPowerRuntimeInfo>().Value);
            Assert.False(info.GetInfo(ServiceInfoType.ServiceRequired).Value);
            Assert.Equal(new DateTime(2031, 3, 1), info.GetInfo(ServiceInfoType.NextServiceDate).Value);
        }

        [Fact]
        public void SwitchesTheTrackLight()
        {
            var trackLight = NativeInstrument.Connect().GetInterface<ISsiTrackLight>();
            Assert.True(trackLight.IsSupported(TrackLightState.On));
            trackLight.SetTrackLightState(TrackLightState.On);
            Assert.Equal(TrackLightState.On, trackLight.GetTrackLightState());
            trackLight.SetTrackLightState(TrackLightState.Off);
        }

        [Fact]
        public void SetsTheReticleBrightnessWithinItsRange()
        {
            var reticle = NativeInstrument.Connect().GetInterface<ISsiReticle>();
            reticle.SetReticleBrightness(30);
            Assert.Equal(4, Assert.Throws<SsiException>(() => reticle.SetReticleBrightness(101)).ErrorCode);
            Assert.Equal(30, reticle.GetReticleBrightness());
        }

        [Fact]
        public void SetsTheLaserPlummetBrightness()
        {
            var plummet = NativeInstrument.Connect().GetInterface<ISsiLaserPlummet>();
            plummet.SetBrightness(70);
            Assert.Equal(70, plummet.GetBrightness());
        }

        [Fact]
        public void FocusesOnlyToADistanceTheServoReaches()
        {
            var focus = NativeInstrument.Connect().GetInterface<ISsiServoFocus>();
            focus.SetFocusDistance(25);
            Assert.Throws<SsiException>(() => focus.SetFocusDistance(0));
        }

        [Fact]
        public void StreamsTheIdleAnglesWithTheStreamingStates()
        {
            var idle = NativeInstrument.Connect().GetInterface<ISsiIdleAngles>();
            var angles = new BlockingCollection<SphericalAngles>();
            var states = new List<StreamingState>();
            idle.IdleAnglesChanged += (s, e) => angles.Add(e.Angles);
            idle.StreamingStateChanged += (s, e) => states.Add(e.StreamingState);
            idle.StartStreamingIdleAngles();
            Assert.True(angles.TryTake(out var streamed, 5000));
            Assert.Equal(0, idle.GetIdleAngles().CompareTo(streamed));
            idle.StopStreamingIdleAngles();
            Assert.Equal(new[] { StreamingState.SsiStreamingStarting, StreamingState.SsiStreamingStarted,
                StreamingState.SsiStreamingStopping, StreamingState.SsiStreamingStopped }, states.ToArray());
            Assert.Throws<SsiException>(() => idle.StopStreamingIdleAngles());
        }

        [Fact]
        public void AdjustsTheHorizontalAngle()
        {
            var sensor = NativeInstrument.Connect();
            var adjustment = sensor.GetInterface<ISsiHorizontalAngleAdjustment>();
            adjustment.SetHorizontalAngleOffset(0);
            var before = sensor.GetInterface<ISsiIdleAngles>().GetIdleAngles().HorizontalAngle;
            adjustment.SetHorizontalAngleOffset(0.5);
            Assert.Equal(0.5, adjustment.GetHorizontalAngleOffset());
            Assert.Equal((before + 0.5) % (2 * Math.PI), sensor.GetInterface<ISsiIdleAngles>().GetIdleAngles().HorizontalAngle, 9);
            adjustment.SetHorizontalAngleOffset(0);
        }

        [Fact]
        public void SetsTheRadioConfigurationOfASupportedModeWithinItsRanges()
        {
            var radio = NativeInstrument.Connect().GetInterface<ISsiRadioConfigurationTS>();
            Assert.Equal(RadioMode.Single, radio.ListSupportedRadioModes().Single());
            Assert.Throws<SsiException>(() => radio.CreateRadioConfiguration(RadioMode.Base));
            var configuration = radio.CreateRadioConfiguration(RadioMode.Single);
            Assert.Throws<ArgumentOutOfRangeException>(() => configuration.Channel = 17);
            configuration.Channel = 16;
            configuration.NetworkId = 42;
            radio.SetRadioConfiguration(configuration);
            Assert.Equal(42, radio.GetRadioConfiguration().NetworkId);
        }

        [Fact]
        public void RefusesARadioChannelOutsideItsLimitsAndKeepsTheConfiguration()
        {
            var radio = NativeInstrument.Connect().GetInterface<ISsiRadioConfigurationTS>();
            var old = radio.GetRadioConfiguration();
            var outside = new RadioConfiguration(RadioMode.Single, 1, 16, 0, 255, 40, old.NetworkId + 1);
            Assert.Equal(4, Assert.Throws<SsiException>(() => radio.SetRadioConfiguration(outside)).ErrorCode);
            var kept = radio.GetRadioConfiguration();
            Assert.Equal(new[] { old.Channel, old.NetworkId }, new[] { kept.Channel, kept.NetworkId });
        }

        [Fact]
        public void RefusesTheFeaturesOnceDisconnected()
        {
            var sensor = NativeInstrument.Connect();
            var reticle = sensor.GetInterface<ISsiReticle>();
            var radio = sensor.GetInterface<ISsiRadioConfigurationTS>();
            sensor.Disconnect();
            Assert.Throws<NotConnectedException>(() => reticle.GetReticleBrightness());
            Assert.Throws<NotConnectedException>(() => radio.IsSupported(RadioMode.Single));
            Assert.Throws<NotConnectedException>(() => sensor.GetInterface<ISsiLaserPlummet>());
        }
    }
}
