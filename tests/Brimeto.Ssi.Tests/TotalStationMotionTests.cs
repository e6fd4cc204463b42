using System;
using System.Collections.Concurrent;
using System.Linq;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.StatusLight;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    // Servo, joystick, measurement, search, multi-target search and status light through 010's total-station device
    // over the native stand-in, behind the licence check (a licence of the test's own). Events come through the
    // thread pool. The instrument is shared.
    [Collection("Native instrument")]
    public class TotalStationMotionTests
    {
        private static T[] Events<T>(BlockingCollection<T> events, int count) =>
            Enumerable.Range(0, count).Select(i => NativeInstrument.Next(events)).OrderBy(e => e).ToArray();

        // Turns to the angles with a speed and the servo focus at the distance.
        private static void TurnTo(ISensor sensor, double ha, double va, double distance)
        {
            var servo = sensor.GetInterface<ISsiServo>();
            var angle = (ITurnToParameterAngle)servo.CreateTurnToParameter(TurnToParameterType.Angle);
            angle.Angles = new SphericalAngles(ha, va);
            var speed = (ITurnToFeatureSpeed)servo.CreateTurnToFeature(TurnToFeatureType.Speed);
            speed.Speed = speed.MaximumSpeed / 2;
            var focus = (ITurnToFeatureServoFocus)servo.CreateTurnToFeature(TurnToFeatureType.ServoFocus);
            focus.SlopeDistance = distance;
            servo.TurnTo(new TurnToSettings(angle, new ITurnToFeature[] { speed, focus }));
        }

        private static double[] Angles(ISensor sensor)
        {
            var angles = sensor.GetInterface<ISsiMeasurement>().Measure(new MeasurementSettings(MeasurementType.Angles)).GetObservation<IAngleObservation>().Angles;
            return new[] { angles.HorizontalAngle, angles.VerticalAngle };
        }

        [Fact]
        public void TurnsToAnglesWithItsFeaturesAndStateEvents()
        {
            var sensor = NativeInstrument.Connect();
            var servo = sensor.GetInterface<ISsiServo>();
            var states = new BlockingCollection<TurnToState>();
            servo.TurnToStateChanged += (s, e) => states.Add(e.TurnToState);
            Assert.Equal(new[] { TurnToFeatureType.Speed, TurnToFeatureType.ServoFocus }, servo.ListSupportedTurnToFeatureTypes(TurnToParameterType.HorizontalAngle));
            TurnTo(sensor, 1.0, 1.2, 25);
            var horizontal = (ITurnToParameterHorizontalAngle)servo.CreateTurnToParameter(TurnToParameterType.HorizontalAngle);
            horizontal.HorizontalAngle = 2.0;
            servo.TurnTo(horizontal);
            Assert.Equal(new[] { 2.0, 1.2 }, Angles(sensor));
            Assert.Equal(new[] { TurnToState.Turning, TurnToState.Turning, TurnToState.Ready, TurnToState.Ready }, Events(states, 4));
            var stopped = (ITurnToFeatureSpeed)servo.CreateTurnToFeature(TurnToFeatureType.Speed);
            stopped.Speed = 0; // a turn at no speed is refused
            Assert.Equal(4, Assert.Throws<SsiException>(() => servo.TurnTo(new TurnToSettings(horizontal, new[] { stopped }))).ErrorCode);
        }

        [Fact]
        public void MeasuresAnglesAndDistanceWithItsParametersAndStateEvents()
        {
            var sensor = NativeInstrument.Connect();
            TurnTo(sensor, 0.5, 1.5, 42.125);
            var measurement = sensor.GetInterface<ISsiMeasurement>();
            var states = new BlockingCollection<MeasurementState>();
            measurement.MeasurementStateChanged += (s, e) => states.Add(e.MeasurementState);
            Assert.False(measurement.IsSupported(MeasurementType.Angles, MeasurementParameterType.DistancePrecision));
            var precision = (IMeasurementParameterDistancePrecision)measurement.CreateMeasurementParameter(MeasurementParameterType.DistancePrecision);
            precision.StandardDeviation = 0.005;
            var mode = (IMeasurementParameterMode)measurement.CreateMeasurementParameter(MeasurementParameterType.Mode);
            mode.Mode = MeasurementMode.Coarse;
            var observations = measurement.Measure(new MeasurementSettings(MeasurementType.AnglesAndDistance, new IMeasurementParameter[] { precision, mode }));
            Assert.Equal(1.5, observations.GetObservation<IAngleObservation>().Angles.VerticalAngle);
            Assert.Equal(42.125, observations.GetObservation<IDistanceObservation>().SlopeDistance);
            Assert.Equal(0.005, observations.GetObservation<IDistancePrecisionObservation>().SlopeDistancePrecision);
            Assert.Equal(MeasurementMode.Coarse, ((IMeasurementParameterMode)measurement.CreateMeasurementParameter(MeasurementParameterType.Mode)).Mode);
            Assert.Equal(new[] { MeasurementState.Measuring, MeasurementState.NotMeasuring }, Events(states, 2));
            Assert.Throws<ArgumentOutOfRangeException>(() => precision.StandardDeviation = 0.02);
        }

        [Fact]
        public void MeasuresTheHorizontalAngleWithItsOffsetAsTurnedTo()
        {
            var sensor = NativeInstrument.Connect();
            var adjustment = sensor.GetInterface<ISsiHorizontalAngleAdjustment>();
            adjustment.SetHorizontalAngleOffset(2.5);
            TurnTo(sensor, 4.321, 1.2, 25);
            Assert.Equal(4.321, Angles(sensor)[0], 9);
            Assert.Equal(4.321, sensor.GetInterface<ISsiIdleAngles>().GetIdleAngles().HorizontalAngle, 9);
            adjustment.SetHorizontalAngleOffset(0);
        }

        [Theory]
        [InlineData(SearchParameterType.RelativeAngles, 1.2, 1.1)]
        [InlineData(SearchParameterType.HorizontalAngle, 0.25, 1.0)]
        [InlineData(SearchParameterType.AbsoluteAngles, 0.75, 1.0)]
        [InlineData(SearchParameterType.Mode, 1.0, 1.0)]
        [InlineData(SearchParameterType.View, 1.0, 1.0)]
        [InlineData(SearchParameterType.TargetMode, 1.0, 1.0)]
        public void SearchesWithEachParameterKindAndItsStateEvents(SearchParameterType type, double ha, double va)
        {
            var sensor = NativeInstrument.Connect();
            TurnTo(sensor, 1.0, 1.0, 10);
            var search = sensor.GetInterface<ISsiSearch>();
            var states = new BlockingCollection<SearchState>();
            search.SearchStateChanged += (s, e) => states.Add(e.SearchState);
            var parameter = search.CreateParameter(type);
            if (parameter is ISearchParameterHorizontalAngle horizontal)
                horizontal.HorizontalAngle = 0.25;
            if (parameter is ISearchParameterAbsoluteAngles absolute)
                absolute.HorizontalStopAngle = 0.75;
            search.Search(parameter);
            Assert.Equal(new[] { ha, va }, Angles(sensor).Select(a => Math.Round(a, 9)));
            Assert.Equal(new[] { SearchState.Scanning, SearchState.NotSearching }, Events(states, 2));
        }

        [Fact]
        public void SearchesSeveralTargetsWithObservationsAndProgress()
        {
            var sensor = NativeInstrument.Connect();
            TurnTo(sensor, 1.0, 1.0, 10);
            var search = sensor.GetInterface<ISsiMultiTargetSearch>();
            var found = new BlockingCollection<double>();
            var progress = new BlockingCollection<int>();
            search.NewSearchObservations += (s, e) => found.Add(e.GetObservation().GetObservation<IAngleObservation>().Angles.HorizontalAngle);
            search.NewSearchProgress += (s, e) => progress.Add(e.Percentage);
            var first = (ISearchParameterHorizontalAngle)search.CreateParameter(SearchParameterType.HorizontalAngle);
            first.HorizontalAngle = 2;
            var second = (ISearchParameterHorizontalAngle)search.CreateParameter(SearchParameterType.HorizontalAngle);
            second.HorizontalAngle = 3;
            search.Search(new[] { first, second });
            Assert.Equal(new[] { 2.0, 3.0 }, Events(found, 2));
            Assert.Equal(new[] { 50, 100 }, Events(progress, 2));
            Assert.Throws<ArgumentNullException>(() => search.Search(null));
        }

        [Fact]
        public void TurnsWithTheJoystickUntilStopped()
        {
            var sensor = NativeInstrument.Connect();
            TurnTo(sensor, 1.0, 1.0, 10);
            var joystick = sensor.GetInterface<ISsiJoystick>();
            var states = new BlockingCollection<TurningState>();
            joystick.TurningStateChanged += (s, e) => states.Add(e.TurningState);
            var turn = (IJoystickTurnPresetDirection)joystick.CreateTurn(JoystickTurnType.PresetDirection);
            turn.Preset = DirectionPreset.UpRight;
            turn.Speed = 0.25;
            joystick.StartJoystick(turn);
            Assert.Equal(TurningState.Turning, joystick.TurningState);
            Assert.Equal(5, Assert.Throws<SsiException>(() => joystick.StartJoystick(turn)).ErrorCode);
            joystick.StopJoystick();
            Assert.Equal(new[] { 1.25, 0.75 }, Angles(sensor));
            Assert.Equal(new[] { TurningState.Starting, TurningState.Turning, TurningState.Stopping, TurningState.Off }, Events(states, 4));
            Assert.Equal(5, Assert.Throws<SsiException>(() => joystick.StopJoystick()).ErrorCode);
            Assert.Throws<ArgumentOutOfRangeException>(() => turn.Speed = turn.MaximumSpeed * 2);
            Assert.Throws<ArgumentException>(() => joystick.CreateTurn(JoystickTurnType.VariableDirection));
        }

        [Fact]
        public void SetsAndReadsTheStatusLights()
        {
            var lights = NativeInstrument.Connect().GetInterface<ISsiStatusLight>();
            var green = lights.CreateStatusLightConfiguration(StatusLightType.GreenLED);
            green.LightState = StatusLightState.Slow;
            green.Brightness = 60;
            lights.SetStatusLightConfiguration(new[] { green });
            var read = lights.GetStatusLightConfiguration().Single(l => l.LightType == StatusLightType.GreenLED);
            Assert.Equal(new object[] { StatusLightState.Slow, 60 }, new object[] { read.LightState, read.Brightness });
            Assert.Throws<ArgumentException>(() => green.LightState = StatusLightState.FastIfLocked);
            Assert.Throws<ArgumentOutOfRangeException>(() => green.Brightness = 101);
        }

        [Fact]
        public void RefusesTheFeaturesOnceDisconnected()
        {
            var sensor = NativeInstrument.Connect();
            var measurement = sensor.GetInterface<ISsiMeasurement>();
            var search = sensor.GetInterface<ISsiSearch>();
            var servo = sensor.GetInterface<ISsiServo>();
            sensor.Disconnect();
            Assert.Throws<NotConnectedException>(() => measurement.Measure(new MeasurementSettings(MeasurementType.Angles)));
            Assert.Throws<NotConnectedException>(() => search.ListSupportedParameterTypes());
            Assert.Throws<NotConnectedException>(() => servo.TurnTo(servo.CreateTurnToParameter(TurnToParameterType.HorizontalAngle)));
            Assert.Throws<NotConnectedException>(() => sensor.GetInterface<ISsiJoystick>());
        }
    }
}
