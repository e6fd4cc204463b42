using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.CommunicationQuality;
using Brimeto.Ssi.Interfaces.Display;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Xunit;
using static Brimeto.Ssi.Tests.NativeInstrument;

namespace Brimeto.Ssi.Tests
{
    // Face, tracking, targets, target aiming, corrections, display and communication quality through 010's
    // total-station device and its feature adapters over the native stand-in, behind the licence check (a licence
    // of the test's own). The instrument is shared.
    [Collection("Native instrument")]
    public class TotalStationFeatureTests
    {
        private class Buttons : IButtonListener
        {
            public BlockingCollection<string> Pressed = new BlockingCollection<string>();
            public void OnButtonDown(ButtonType type) => Pressed.Add("down " + type);
            public void OnButtonLongPressed(ButtonType type) => Pressed.Add("long " + type);
            public void OnButtonUp(ButtonType type) => Pressed.Add("up " + type);
        }

        private class Foreign : ITarget, IDisplayElement
        {
            public TargetType TargetType => TargetType.Prism;
            public Rectangle Bounds => null;
            public DisplayElementType Type => DisplayElementType.Text;
        }


        [Fact]
        public void ChangesFace()
        {
            var face = NativeInstrument.Connect().GetInterface<ISsiFace>();
            Assert.Equal(new[] { InstrumentFace.Face1, InstrumentFace.Face2 }, face.ListSupportedInstrumentFaces().ToArray());
            var before = face.GetFace();
            face.ChangeFace();
            Assert.NotEqual(before, face.GetFace());
            face.ChangeFace();
            Assert.Equal(before, face.GetFace());
        }

        [Fact]
        public void TracksAndHandsObservationsToTheEvent()
        {
            var tracking = NativeInstrument.Connect().GetInterface<ISsiTracking>();
            var states = new BlockingCollection<TrackingState>();
            var observations = new BlockingCollection<IObservationContainer>();
            tracking.TrackingStateChanged += (s, e) => states.Add(e.TrackingState);
            tracking.NewTrackingObservations += (s, e) => observations.Add(e.GetMeasurement());
            Assert.Equal(new[] { TrackingMode.Normal, TrackingMode.TenHz, TrackingMode.TwentyHz }, tracking.ListSupportedTrackingModes().ToArray());
            tracking.StartTracking(TrackingMode.TenHz);
            Assert.Equal(TrackingState.Tracking, Next(states));
            Assert.Equal(TrackingState.Tracking, tracking.TrackingState);
            var container = Next(observations);
            Assert.True(container.HasObservation<IAngleObservation>() && container.HasObservation<IDistanceObservation>());
            Assert.Equal(DateTime.UtcNow, container.GetObservation<ITimeObservation>().TimeUtc, TimeSpan.FromMinutes(1));
            Assert.Equal(5, Assert.Throws<SsiException>(() => tracking.StartTracking()).ErrorCode);
            tracking.StopTracking();
            Assert.Equal(TrackingState.NotTracking, Next(states));
        }

        [Fact]
        public void SetsTheTargetAndEachKindsSettings()
        {
            var targets = NativeInstrument.Connect().GetInterface<ISsiTargets>();
            var changed = new BlockingCollection<ITarget>();
            targets.TargetChanged += (s, e) => changed.Add(e.Target);
            Assert.Equal(21, targets.ListSupportedTargetTypes().Count());
            var prismId = (IPrismIdTarget)targets.CreateTarget(TargetType.PrismId);
            Assert.Equal(Enumerable.Range(1, 8), prismId.ListSupportedTargetIds());
            prismId.TargetId = 5;
            Assert.Equal(4, Assert.Throws<SsiException>(() => prismId.TargetId = 9).ErrorCode);
            targets.SetTarget(prismId);
            Assert.Equal(5, ((IPrismIdTarget)Next(changed)).TargetId);
            Assert.Equal(5, ((IPrismIdTarget)targets.GetTarget()).TargetId);
            var b360 = (IBrimeto360Target)targets.CreateTarget(TargetType.Brimeto360);
            b360.CheckIdMode = Brimeto360CheckIdMode.Always;
            Assert.Equal(Brimeto360CheckIdMode.Always, b360.CheckIdMode);
            var sized = (IPrismWithSizeTarget)targets.CreateTarget(TargetType.PrismWithSize);
            sized.TargetSize = 0.25;
            Assert.Equal(0.25, sized.TargetSize);
        }

        [Fact]
        public void SetsTheTargetAimingParameter()
        {
            var aiming = NativeInstrument.Connect().GetInterface<ISsiTargetAimingBeta>();
            Assert.Equal(new[] { TargetAimingParameterType.LostTargetFollowTime }, aiming.ListSupportedParameterTypes().ToArray());
            var parameter = (ITargetAimingParameterLostTargetFollowTime)aiming.CreateParameter(TargetAimingParameterType.LostTargetFollowTime);
            parameter.LostTargetFollowTime = 3.5;
            aiming.SetTargetAimingParameter(parameter);
            Assert.Equal(3.5, ((ITargetAimingParameterLostTargetFollowTime)aiming.GetTargetAimingParameter(TargetAimingParameterType.LostTargetFollowTime)).LostTargetFollowTime);
            aiming.SetTargetAimingParameter(new TargetAimingParameterLostTargetFollowTime(4));
            Assert.Equal(4, ((ITargetAimingParameterLostTargetFollowTime)aiming.GetTargetAimingParameter(TargetAimingParameterType.LostTargetFollowTime)).LostTargetFollowTime);
            // 004's parameter checks its range; the adapter checks what it is handed.
            Assert.Throws<ArgumentOutOfRangeException>(() => parameter.LostTargetFollowTime = 11);
            Assert.Throws<ArgumentNullException>(() => aiming.SetTargetAimingParameter(null));
        }

        [Fact]
        public void ReadsEachCorrectionValue()
        {
            var corrections = NativeInstrument.Connect().GetInterface<ISsiCorrectionValues>();
            Assert.All(new IInstrumentError[] { corrections.GetError<IOpticalCollimationError>(), corrections.GetError<ITrackerCollimationError>(),
                corrections.GetError<IGreenHighPowerLaserCollimationError>(), corrections.GetError<ITrunnionAxisError>(), corrections.GetError<ITiltOffset>() }, Assert.NotNull);
        }

        // Each total-station calibration routine, run with every step confirmed as it comes, completes its steps; its
        // result step holds what it found, which the instrument keeps as the correction value of its kind (the
        // compensator's tilt offset has no result of its own).
        public static TheoryData<CalibrationType, int, CalibrationResultType, Func<ISsiCorrectionValues, IInstrumentError>> Routines =>
            new TheoryData<CalibrationType, int, CalibrationResultType, Func<ISsiCorrectionValues, IInstrumentError>>
            {
                { CalibrationTypeTotalStation.Compensator, 2, null, c => c.GetError<ITiltOffset>() },
                { CalibrationTypeTotalStation.Autolock, 6, CalibrationResultTypeTotalStation.CollimationError, c => c.GetError<ITrackerCollimationError>() },
                { CalibrationTypeTotalStation.AutolockAutomatic, 3, CalibrationResultTypeTotalStation.CollimationError, c => c.GetError<ITrackerCollimationError>() },
                { CalibrationTypeTotalStation.CollimationError, 2, CalibrationResultTypeTotalStation.CollimationError, c => c.GetError<IOpticalCollimationError>() },
                { CalibrationTypeTotalStation.TrunnionAxisError, 2, CalibrationResultTypeTotalStation.TrunnionAxisError, c => c.GetError<ITrunnionAxisError>() },
                { CalibrationTypeTotalStation.GreenHighPowerLaser, 11, CalibrationResultTypeTotalStation.GreenHighPowerLaserCollimationError, c => c.GetError<IGreenHighPowerLaserCollimationError>() },
            };

        [Theory, MemberData(nameof(Routines))]
        public void RunsEachCalibrationThroughItsStepsToItsResult(CalibrationType type, int steps, CalibrationResultType result, Func<ISsiCorrectionValues, IInstrumentError> error)
        {
            var sensor = NativeInstrument.Connect();
            var calibration = sensor.GetInterface<ISsiCalibration>().GetCalibration(type);
            calibration.CalibrationStepChanged += (s, e) => { if (e.Step.Type == CalibrationStepType.Manual) e.Step.Confirm(); };
            var run = calibration.BeginRunCalibration(Enumerable.Empty<ICalibrationParameter>(), null, null);
            Assert.True(run.AsyncWaitHandle.WaitOne(10000));
            calibration.EndRunCalibration(run);
            Assert.Equal(Enumerable.Repeat(CalibrationState.Completed, steps), calibration.Steps.Select(step => step.State));
            // Its step properties are its steps in order, so a result property (all but the compensator have one) is the last.
            var named = calibration.GetType().GetProperties().Where(p => typeof(ICalibrationStep).IsAssignableFrom(p.PropertyType))
                .OrderBy(p => p.Name, StringComparer.Ordinal).Select(p => p.GetValue(calibration)).ToList();
            Assert.Equal(calibration.Steps.Take(named.Count), named);
            var results = (ICalibrationStepResult)calibration.Steps.Last();
            Assert.Equal(CalibrationStepType.Result, results.Type);
            var found = Angles(error(sensor.GetInterface<ISsiCorrectionValues>()));
            Assert.NotEqual(0, found[0]);
            Assert.Equal(result != null, results.HasCalibrationResult(result));
            if (result != null)
                Assert.Equal(found, Angles(results.GetCalibrationResult(result)));
        }

        private static double[] Angles(object error) => error is ICollimationError c ? new[] { c.HorizontalAngle, c.VerticalAngle }
            : error is ITrunnionAxisError t ? new[] { t.Angle } : new[] { ((ITiltOffset)error).Trunnion, ((ITiltOffset)error).Sighting };

        // The automatic autolock routine: its ignore-warning parameter, created, set and run with; its target requirements.
        [Fact]
        public void RunsAutolockWithItsIgnoreWarningParameterAndReadsItsRequirements()
        {
            var calibration = NativeInstrument.Connect().GetInterface<ISsiCalibration>().GetCalibration(CalibrationTypeTotalStation.AutolockAutomatic);
            Assert.Equal(new[] { CalibrationParameterType.IgnoreWarning }, calibration.ListSupportedParameterTypes());
            var parameter = (ICalibrationParameterIgnoreWarning)calibration.CreateParameter(CalibrationParameterType.IgnoreWarning);
            Assert.False(parameter.Ignore);
            parameter.Ignore = true;
            Assert.True(parameter.Ignore);
            calibration.RunCalibrationBlocking(new[] { parameter });
            Assert.Equal(new CalibrationRequirementType[] { CalibrationRequirementTypeTotalstation.SlopeDistance, CalibrationRequirementTypeTotalstation.VerticalAngle },
                calibration.ListSupportedCalibrationRequirementTypes());
            var distance = (ICalibrationRequirementSlopeDistance)calibration.GetCalibrationRequirement(CalibrationRequirementTypeTotalstation.SlopeDistance);
            Assert.True(0 < distance.SlopeDistanceMin && distance.SlopeDistanceMin < distance.SlopeDistanceMax);
        }

        [Fact]
        public void ShowsTextAndBitmapsAndPassesButtonPressesOn()
        {
            var display = NativeInstrument.Connect().GetInterface<ISsiDisplayBeta>();
            Assert.Equal(new DisplayElementType[] { DisplayElementType.Text, DisplayElementType.Bitmap }, display.ListSupportedElementTypes());
            var text = (IDisplayElementText)display.CreateDisplayElement(DisplayElementType.Text);
            text.Text = "Face 1";
            text.Start = new Point(10, 20);
            Assert.Equal("Face 1", text.Text);
            Assert.Equal(20, text.Start.Y);
            // The native refusal comes back as an SsiException (E_ARGUMENT), as do the others below.
            Assert.Equal(4, Assert.Throws<SsiException>(() => text.Start = new Point(-1, 0)).ErrorCode);
            var bitmap = (IDisplayElementBitmap)display.CreateDisplayElement(DisplayElementType.Bitmap);
            bitmap.Bitmap = Bmp(8, 8);
            Assert.Throws<ArgumentOutOfRangeException>(() => bitmap.Bitmap = Bmp(bitmap.MaxBitmapWidth + 1, 8));
            display.UpdateDisplay(new IDisplayElement[] { text, bitmap });
            var buttons = new Buttons();
            display.SetButtonListener(buttons);
            display.DefaultButtonListener.OnButtonDown(ButtonType.Enter);
            display.DefaultButtonListener.OnButtonUp(ButtonType.Enter);
            Assert.Equal("down Enter", Next(buttons.Pressed));
            Assert.Equal("up Enter", Next(buttons.Pressed));
        }

        [Fact]
        public void ADisplayBitmapsDarkPixelLandsInItsPlace()
        {
            // A white bottom-up 8x8 bitmap, dark at x 2, y 5 (row 2 from the bottom in the file, 24-byte rows).
            byte[] bmp = ((MemoryStream)Bmp(8, 8)).ToArray();
            for (int i = 54; i < bmp.Length; i++)
                bmp[i] = 255;
            Array.Clear(bmp, 54 + 2 * 24 + 2 * 3, 3);
            byte[] columns = App.Calibration.BitmapDisplayElement.ConvertToNative(new MemoryStream(bmp), 127, 160, 64);
            Assert.Equal(new byte[] { 0, 0, 1 << 5, 0, 0, 0, 0, 0 }, columns);
        }

        // An uncompressed 24-bit BMP (the header fields the element reads), all black.
        private static Stream Bmp(int width, int height)
        {
            var bmp = new byte[54 + ((width * 3 + 3) & ~3) * height];
            BitConverter.GetBytes(54).CopyTo(bmp, 10);
            BitConverter.GetBytes(width).CopyTo(bmp, 18);
            BitConverter.GetBytes(height).CopyTo(bmp, 22);
            BitConverter.GetBytes((short)24).CopyTo(bmp, 28);
            return new MemoryStream(bmp);
        }

        [Fact]
        public void ReportsLinkQuality()
        {
            var quality = NativeInstrument.Connect().GetInterface<ISsiCommunicationQualityBeta>();
            var values = new BlockingCollection<int>();
            quality.LinkQualityChanged += (s, e) => values.Add(e.Quality);
            quality.CheckCommunicationQuality(1.0);
            Assert.Equal(100, Next(values));
            Assert.Equal(4, Assert.Throws<SsiException>(() => quality.CheckCommunicationQuality(0)).ErrorCode);
        }

        [Fact]
        public void RefusesWhenNotConnectedAndForeignObjects()
        {
            var sensor = NativeInstrument.Connect();
            var face = sensor.GetInterface<ISsiFace>();
            var targets = sensor.GetInterface<ISsiTargets>();
            var tracking = sensor.GetInterface<ISsiTracking>();
            var display = sensor.GetInterface<ISsiDisplayBeta>();
            var foreign = new Foreign();
            Assert.Throws<ArgumentException>(() => targets.SetTarget(foreign));
            Assert.Throws<ArgumentException>(() => tracking.IsTargetSupported(foreign));
            Assert.Throws<ArgumentException>(() => display.UpdateDisplay(new IDisplayElement[] { foreign }));
            sensor.Disconnect();
            Assert.Throws<NotConnectedException>(() => face.GetFace());
            Assert.Throws<NotConnectedException>(() => targets.GetTarget());
            Assert.Throws<NotConnectedException>(() => tracking.StartTracking());
            Assert.Throws<NotConnectedException>(() => display.ClearDisplay());
            Assert.Throws<NotConnectedException>(() => sensor.GetInterface<ISsiFace>());
        }
    }
}
