using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    // The device's scanner over the stand-in, which scans a sphere of 10 m round the instrument at 100
    // points a second (a speed resolution sets its own rate), a row of the grid per event.
    [Collection("Native instrument")]
    public class ScannerTests
    {
        private static ISsiScanner Scanner() => NativeInstrument.Connect().GetInterface<ISsiScanner>();

        // A frame of 0.1 x 0.1 rad and a resolution of the kind given, set to the value given.
        private static IScanParameter Parameter(ISsiScanner scanner, ResolutionType kind, double value)
        {
            var p = scanner.CreateScanParameter();
            var frame = (IFrameRectangular)p.CreateScanFrame(FrameType.Rectangle);
            frame.SetOppositeCorners(new HaVaAngles(0, 1.5), new HaVaAngles(0.1, 1.6));
            p.Frame = frame;
            var r = p.CreateScanResolution(kind);
            Set(r, value);
            p.Resolution = r;
            p.PointFormatType = PointFormatType.CartesianCoordinatesLuminanceRGB;
            return p;
        }

        private static void Set(IScanResolution resolution, double value)
        {
            switch (resolution)
            {
                case IResolutionPreset r: r.PresetType = (PresetType)(int)value; break;
                case IResolutionAngular r: r.IntervalInRadian = new SphericalAngles(value, value); break;
                case IResolutionSpatial r: r.IntervalInMeter = value; break;
                case IResolutionTimeBased r: r.TimeLimit = TimeSpan.FromSeconds(value); break;
                case IResolutionSpeed r: r.Frequency = 10; r.VerticalSpeed = value; break;
            }
        }

        [Theory]
        [InlineData(ResolutionType.Angular, 0.01, 121, 1)]
        [InlineData(ResolutionType.Spatial, 0.05, 441, 4)]
        [InlineData(ResolutionType.PresetAngles, (double)PresetType.Fine, 2601, 26)]
        [InlineData(ResolutionType.PresetSpatials, (double)PresetType.Coarse, 121, 1)]
        [InlineData(ResolutionType.TimeBased, 2, 196, 2)]
        [InlineData(ResolutionType.Speed, 0.1, 121, 12)]
        public void EstimatesAScanForEachResolutionKind(ResolutionType kind, double value, int points, int seconds)
        {
            var p = Parameter(Scanner(), kind, value);
            Assert.Contains(kind, p.ListAllScanResolutionTypes());
            var estimate = p.EstimateScan();
            Assert.Equal(points, estimate.PointsNumberPredicted);
            Assert.Equal(TimeSpan.FromSeconds(seconds), estimate.TimeEstimate.PredictedDuration);
        }

        [Fact]
        public void ScansTheFrameWithProgressStateAndDataEvents()
        {
            var scanner = Scanner();
            var points = new ConcurrentBag<Cartesian3DPointLuminanceRgb>();
            var progress = new ConcurrentBag<ScanProgressEventArgs>();
            var states = new ConcurrentBag<ScanState>();
            scanner.ScanData += (s, e) => { foreach (var p in e.PointSet) points.Add((Cartesian3DPointLuminanceRgb)p); };
            scanner.ScanProgress += (s, e) => progress.Add(e);
            scanner.ScanStateChanged += (s, e) => states.Add(e.State);

            Assert.Throws<ArgumentException>(() => scanner.StartScan(null));
            scanner.StartScan(Parameter(scanner, ResolutionType.Angular, 0.01));

            Assert.True(SpinWait.SpinUntil(() => states.Contains(ScanState.Idle) && points.Count == 121 && progress.Count == 11, 5000));
            Assert.All(points, p => Assert.Equal(10, Math.Sqrt(p.X * p.X + p.Y * p.Y + p.Z * p.Z), 9));
            var last = progress.OrderBy(p => p.PercentageDone).Last();
            Assert.Equal(1, last.PercentageDone);
            Assert.Equal(121, last.Estimate.PointsNumberScanned);
            Assert.Equal("Idle Starting Running", string.Join(" ", states.OrderBy(s => s)));
        }

        [Fact]
        public void SuspendsResumesAndStopsAScan()
        {
            var scanner = Scanner();
            var states = new ConcurrentBag<ScanState>();
            scanner.ScanStateChanged += (s, e) => states.Add(e.State);
            var parameter = Parameter(scanner, ResolutionType.PresetAngles, (double)PresetType.Fine);

            scanner.StartScan(parameter);
            scanner.SuspendScan();
            Assert.True(SpinWait.SpinUntil(() => scanner.ScanningState == ScanState.Suspended, 5000));
            Assert.Equal(5, Assert.Throws<SsiException>(() => scanner.StartScan(parameter)).ErrorCode);
            scanner.ResumeScan();
            Assert.True(SpinWait.SpinUntil(() => scanner.ScanningState == ScanState.Running, 5000));
            scanner.StopScan();

            Assert.True(SpinWait.SpinUntil(() => states.Contains(ScanState.Idle), 5000));
            Assert.Equal("Idle Starting Running Suspending Suspended Resuming Stopping", string.Join(" ", states.Distinct().OrderBy(s => s)));
        }

        [Fact]
        public void ReadsBackTheScanFilePathSet()
        {
            var p = Scanner().CreateScanParameter();
            Assert.Equal("", p.ScanFilePath);
            p.ScanFilePath = "/tmp/scan.pts";
            Assert.Equal("/tmp/scan.pts", p.ScanFilePath);
        }

        [Theory]
        [InlineData("suspend")]
        [InlineData("resume")]
        [InlineData("stop")]
        public void RefusesStateChangesThatDoNotFitTheScanState(string change)
        {
            var s = Scanner();
            Assert.Equal(5, Assert.Throws<SsiException>(change == "suspend" ? s.SuspendScan : change == "resume" ? (Action)s.ResumeScan : s.StopScan).ErrorCode);
        }

        // Time-based and speed resolutions hand their values straight on: the instrument checks them.
        [Theory]
        [InlineData(ResolutionType.TimeBased, 0.5)]
        [InlineData(ResolutionType.Speed, 2)]
        public void RefusesResolutionsOutsideTheInstrumentsLimits(ResolutionType kind, double value)
        {
            var resolution = Scanner().CreateScanParameter().CreateScanResolution(kind);
            Assert.Throws<ArgumentOutOfRangeException>(() => Set(resolution, value));
        }
    }
}
