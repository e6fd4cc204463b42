using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.Display;
using Brimeto.Ssi.DriverCommon.Interfaces.Joystick;
using Brimeto.Ssi.DriverCommon.Interfaces.Power;
using Brimeto.Ssi.DriverCommon.Interfaces.Servo;
using Brimeto.Ssi.DriverCommon.Interfaces.StatusLight;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Display;
using Brimeto.Ssi.Interfaces.Power;
using Brimeto.Ssi.Interfaces.StatusLight;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.Interfaces.WifiConfiguration;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    // The rules of the 006 common feature bases that the proxy features (008/010) build on.
    public class CommonFeatureBaseTests
    {
        private class Calibration : SsiCalibrationBase
        {
            protected override IEnumerable<CalibrationContainer> Calibrations { get { return new CalibrationContainer[0]; } }
        }

        private static HaVaAngles V(double h, double v) { return new HaVaAngles(h, v); }

        [Fact]
        public void CalibrationStepsRunWhenConfirmedAndStopAtACanceledOne()
        {
            var done = new List<string>();
            var progress = new List<int>();
            CalibrationStepAutomatic measure = null;
            measure = new CalibrationStepAutomatic(AutomaticAction.Measure, p => { Assert.True(measure.OnProgress(50)); done.Add("measure"); });
            var aim = new CalibrationStepManual(ManualAction.AimToTarget, p => done.Add("aim"));
            measure.StateChanged += (s, e) => progress.Add(e.Progress);
            Assert.Throws<InvalidOperationException>(() => measure.OnProgress(10));

            bool cancelAim = false;
            var runner = new CalibrationRunner(step =>
            {
                if (step.State != CalibrationState.WaitForUserAction) return;
                if (cancelAim && step == aim) step.Cancel(); else step.Confirm();
            }, measure, aim);
            Assert.Equal(CalibrationState.Succeeded, runner.RunSteps());
            Assert.Equal(new[] { "measure", "aim" }, done);
            Assert.Equal(new[] { 0, 0, 0, 0, 50, 100 }, progress);
            Assert.Equal(CalibrationState.Completed, aim.State);

            cancelAim = true;
            Assert.Equal(CalibrationState.CanceledByUser, runner.RunSteps());
            Assert.Equal(3, done.Count);
            Assert.Equal(CalibrationState.Ready, measure.State);

            var calibration = new Calibration();
            int changes = 0;
            calibration.ActiveCalibrationTypeChanged += (s, e) => changes++;
            calibration.ActiveCalibrationType = CalibrationType.TiltSensorCalibration;
            calibration.ActiveCalibrationType = CalibrationType.TiltSensorCalibration;
            Assert.Equal(1, changes);
        }

        public static IEnumerable<object[]> Refusals()
        {
            var light = new StatusLightConfiguration(StatusLightType.GreenLED, 50, StatusLightState.On, new[] { StatusLightState.On, StatusLightState.Off });
            var text = new DisplayElementText(new Rectangle(0, 0, 128, 64));
            Action[] refused =
            {
                () => new InternalBattery("battery", 101, BatteryChargingState.Charging, BatteryState.Ok),
                () => new RadioBattery("", 50, BatteryChargingState.Charging, BatteryState.Ok),
                () => light.Brightness = 101,
                () => light.LightState = StatusLightState.Fast,
                () => new JoystickTurnPresetDirection(0.5).Speed = -0.1,
                () => new JoystickTurnVariableDirection(0.5).VerticalSpeed = -0.6,
                () => new TurnToParameterVerticalAngle(0.5, 2.5, 3.8, 5.8).VerticalAngle = 3.0,
                () => text.Text = new string('x', 65),
                () => text.Start = new Point(129, 0),
                () => new DisplayElementBitmap(new Rectangle(0, 0, 128, 64)).Bitmap = new MemoryStream(new byte[60]),
                () => new FramePolygonal(0.5, 2.5).VertexList = new[] { V(0, 1), V(1, 1) },
                () => new FramePolygonal(0.5, 2.5).VertexList = new[] { V(0, 1), V(1, 0.2), V(1, 2) },
                () => new FramePolygonal(0.5, 2.5).VertexList = new[] { V(0.5, 1), V(3, 1), V(7, 2) },
                () => new FrameFull(1, 0.5),
                () => new FrameRing(0, 3.2),
                () => ChannelHelper.Map(12),
                () => ChannelHelper.Map(144),
            };
            return refused.Select((action, index) => new object[] { index, action });
        }

        [Theory]
        [MemberData(nameof(Refusals))]
        public void ArgumentsOutsideTheirRulesAreRefused(int index, Action action)
        {
            Assert.ThrowsAny<ArgumentException>(action);
        }

        [Theory]
        [InlineData(1.0, FrameType.Rectangle)]
        [InlineData(4 * Math.PI / 3, FrameType.RectangleComplementary)]
        public void PolygonBoundingFrameTakesTheWayTheVerticesGo(double span, FrameType type)
        {
            // The second polygon goes the long way round and ends past zero.
            var polygon = new FramePolygonal(0.5, 2.5) { VertexList = new[] { V(6.0, 1), V(6.0 + span, 1), V(6.0 + span, 2) } };
            var box = polygon.BoundingFrame;
            Assert.Equal(type, box.FrameType);
            Assert.Equal(span, box.HorizontalSpan, 9);
            Assert.Equal(1.0, box.VerticalSpan, 9);
        }

        [Theory]
        [InlineData(11, Channel.Channel11)]
        [InlineData(36, Channel.Channel12)]
        [InlineData(40, Channel.Channel13)]
        [InlineData(140, Channel.Channel30)]
        [InlineData(165, Channel.Channel35)]
        public void WifiChannelsMapBothWays(int number, Channel channel)
        {
            Assert.Equal(channel, ChannelHelper.Map(number));
            Assert.Equal(number, ChannelHelper.Map(channel));
            Assert.Contains(channel, ChannelHelper.All());
        }
    }
}
