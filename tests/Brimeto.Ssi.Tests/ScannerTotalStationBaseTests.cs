using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi.Interfaces.Utilities.Point;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    // 003's scan resolutions and estimate and the rules of the 003/004 feature bases that drivers build on.
    public class ScannerTotalStationBaseTests
    {
        private class Spatial : ResolutionSpatial { public Spatial() : base(0.001, 0.1) { } }
        private class TimeBased : ResolutionTimeBased { public TimeBased() : base(TimeSpan.FromSeconds(10), TimeSpan.FromMinutes(10)) { } }
        private class Speed : ResolutionSpeed { public Speed() : base(1, 50, 0.01, 1) { } }

        private class Scanner : SsiScannerBase
        {
            public Scanner() : base(null) { }
            public void Complete() { FireScanComplete(); }
            public override void StartScan(IScanParameter scanParameter) { ScanningState = ScanState.Starting; }
            public override void StopScan() { ScanningState = ScanState.Stopping; }
            public override void SuspendScan() { ScanningState = ScanState.Suspended; }
            public override void ResumeScan() { ScanningState = ScanState.Resuming; }
            public override IScanParameter CreateScanParameter() { return null; }
        }

        private static SphericalAngles A(double angle) { return new SphericalAngles(angle, angle); }

        private static SphericalAngles[] Limits(PresetType preset)
        {
            double step = preset == PresetType.Fine ? 0.002 : 0.02;
            return new[] { A(step / 2), A(step) };
        }

        [Fact]
        public void ScanResolutionsAndEstimate()
        {
            var angular = new ResolutionAngular(A(0.001), A(0.01));
            angular.IntervalInRadian = A(0.005);
            Assert.True(angular.Equals(new ResolutionAngular(A(0), A(0.005))));

            var presets = new[] { PresetType.Coarse, PresetType.Fine };
            var preset = new ResolutionPresetAngular(PresetType.Fine, presets, Limits);
            Assert.Equal(ResolutionType.PresetAngles, preset.ResolutionType);
            Assert.Equal(0.002, preset.IntervalInRadian.HorizontalAngle);
            preset.PresetType = PresetType.Coarse;
            Assert.Equal(0.02, preset.ResolutionMax.VerticalAngle);
            Assert.False(preset.Equals(new ResolutionPresetAngular(PresetType.Fine, presets, Limits)));

            var forecast = new ScanEstimate(TimeSpan.FromMinutes(10), 500000);
            Assert.Equal(500000, forecast.PointsNumberPredicted);
            Assert.Equal(0, forecast.PointsNumberRemaining);
        }

        [Theory]
        [InlineData("angular", 0.0005)]
        [InlineData("angular", 0.02)]
        [InlineData("spatial", 0.2)]
        [InlineData("time", 5)]
        [InlineData("frequency", 60)]
        [InlineData("verticalSpeed", 0.001)]
        public void ResolutionsRefuseValuesOutsideTheirLimits(string resolution, double value)
        {
            var set = new Dictionary<string, Action>
            {
                { "angular", () => new ResolutionAngular(A(0.001), A(0.01)).IntervalInRadian = A(value) },
                { "spatial", () => new Spatial().IntervalInMeter = value },
                { "time", () => new TimeBased().TimeLimit = TimeSpan.FromSeconds(value) },
                { "frequency", () => new Speed().Frequency = value },
                { "verticalSpeed", () => new Speed().VerticalSpeed = value },
            };
            Assert.Throws<ArgumentOutOfRangeException>(set[resolution]);
        }

        [Fact]
        public void ScannerBaseReportsOnlyRealStateChangesAndDropsDataWhenIdle()
        {
            var scanner = new Scanner();
            var states = new List<ScanState>();
            int batches = 0, progress = 0;
            scanner.ScanStateChanged += (s, e) => states.Add(e.State);
            scanner.ScanData += (s, e) => batches++;
            scanner.ScanProgress += (s, e) => progress++;
            var points = new List<I3DPoint> { new Cartesian3DPointAndLuminance(1, 2, 3, 4) };

            scanner.StartScan(null);
            scanner.FireScanDataEvent(points, PointFormatType.CartesianCoordinatesAndLuminance);
            scanner.SuspendScan();
            scanner.SuspendScan();
            scanner.ResumeScan();
            scanner.FireScanStatusUpdateEvent(new ScanEstimate(), 0.5);
            scanner.StopScan();
            scanner.Complete();
            scanner.FireScanDataEvent(points, PointFormatType.CartesianCoordinates);

            Assert.Equal("Starting Running Suspended Resuming Running Stopping Idle", string.Join(" ", states));
            Assert.Equal(1, batches);
            Assert.Equal(1, progress);
        }

        [Theory]
        [InlineData(-0.1, false)]
        [InlineData(1.5, true)]
        public void ScannerBaseRefusesProgressOutsideZeroToOne(double percentage, bool withEstimate)
        {
            var scanner = new Scanner();
            scanner.ScanProgress += (s, e) => { };
            scanner.StartScan(null);
            Assert.Throws<ArgumentOutOfRangeException>(() =>
                scanner.FireScanStatusUpdateEvent(withEstimate ? new ScanEstimate() : null, percentage));
        }

        [Theory]
        [InlineData("workingMode")]
        [InlineData("targetId")]
        [InlineData("checkIdMode")]
        [InlineData("targetSize")]
        [InlineData("directReflexRange")]
        [InlineData("searchAngle")]
        [InlineData("distancePrecision")]
        [InlineData("measurementMode")]
        [InlineData("lostTargetFollowTime")]
        [InlineData("radioChannel")]
        public void TotalStationSettingsRefuseUnsupportedValues(string setting)
        {
            var modes = new[] { WorkingMode.Manual, WorkingMode.Autolock };
            var prism = new DefaultPrismIdTarget(modes, WorkingMode.Manual, new[] { 1, 2 }, 1);
            var set = new Dictionary<string, Action>
            {
                { "workingMode", () => prism.WorkingMode = WorkingMode.Searchlock },
                { "targetId", () => prism.TargetId = 3 },
                { "checkIdMode", () => new DefaultBrimeto360Target(modes, WorkingMode.Manual, new[] { 1 }, 1,
                    new[] { Brimeto360CheckIdMode.Search }, Brimeto360CheckIdMode.Always) },
                { "targetSize", () => new DefaultPrismWithSizeTarget(modes, WorkingMode.Manual, -0.1) },
                { "directReflexRange", () => new DefaultDirectReflexAdvancedTarget(1, 100, 10, 20).DRSearchRangeMax = 101 },
                { "searchAngle", () => new SearchParameterRelativeAngles(-0.5, 0.5, -1, 1).VerticalAngle = -0.6 },
                { "distancePrecision", () => new MeasurementParameterDistancePrecision(0.01, 0.002, 0.05).StandardDeviation = 0.06 },
                { "measurementMode", () => new MeasurementParameterSpeed().Mode = (MeasurementMode)7 },
                { "lostTargetFollowTime", () => new TargetAimingParameterLostTargetFollowTime(0, 10).LostTargetFollowTime = 11 },
                { "radioChannel", () => new RadioConfiguration(RadioMode.Single, 1, 16, 0, 255, 1, 0).Channel = 17 },
            };
            Assert.ThrowsAny<ArgumentException>(set[setting]);
        }

        [Fact]
        public void DirectReflexSearchRangeStaysOrdered()
        {
            var target = new DefaultDirectReflexAdvancedTarget(1, 100, 10, 20);
            target.DRSearchRangeMin = 30;
            Assert.Equal(30, target.DRSearchRangeMax);
            target.DRSearchRangeMax = 5;
            Assert.Equal(5, target.DRSearchRangeMin);
        }
    }
}
