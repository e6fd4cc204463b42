using System;
using System.Collections.Generic;
using System.IO;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Panorama;
using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Panorama;
using Brimeto.Ssi.Interfaces.Vision.Property;
using Brimeto.Ssi.Interfaces.Vision.Video;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    // Part 005's capture parameters and vision bases, which vision drivers and the vision proxy rest on.
    public class VisionBaseTests
    {
        // Both bounds are taken; a step beyond either throws and keeps the value.
        private static void Range(Action<double> set, Func<double> get, double lo, double hi, double step)
        {
            set(lo); set(hi);
            Assert.Throws<ArgumentOutOfRangeException>(() => set(lo - step));
            Assert.Throws<ArgumentOutOfRangeException>(() => set(hi + step));
            Assert.Equal(hi, get());
        }

        [Fact]
        public void RangeChecksTakeTheBoundsAndRefuseBeyond()
        {
            var b = new CaptureParameterBrightness(-99, 99, 0);
            Range(v => b.Brightness = (int)v, () => b.Brightness, -99, 99, 1);
            var o = new CaptureParameterPanoramaOverlap(50);
            Range(v => o.Overlap = (int)v, () => o.Overlap, 0, 100, 1);
            var w = new CaptureParameterBrightnessReferenceWindow(0.5, 0.5, 0.5);
            Range(v => w.NormalizedCenterColumn = v, () => w.NormalizedCenterColumn, 0, 1, 0.01);
            Assert.Throws<ArgumentOutOfRangeException>(() => new CaptureParameterBrightnessReferenceWindow(0.5, 2, 0.5));
            var e = new ExposureManual(10, 1, 100);
            Range(v => e.Milliseconds = v, () => e.Milliseconds, 1, 100, 0.5);
            var zoom = new CaptureParameterOpticalZoom(new[] { 1.0, 2.0 }, 0);
            Assert.Equal(1.0, zoom.GetMagnification(zoom.ZoomStep));
        }

        [Fact]
        public void UnsupportedValuesAreRefused()
        {
            var rate = new CaptureParameterFrameRateMaximum(new[] { FrameRate.Fps10, FrameRate.Fps25 }, FrameRate.Fps10);
            rate.FrameRateMaximum = FrameRate.Fps25;
            Assert.Throws<NotSupportedException>(() => rate.FrameRateMaximum = FrameRate.Fps15);
            Assert.Equal(FrameRate.Fps25, rate.FrameRateMaximum);

            var modes = new[] { (PanoramaExposureMode)1 };
            Assert.Throws<ArgumentException>(() => new CaptureParameterPanoramaExposureMode((PanoramaExposureMode)2, modes));
            var mode = new CaptureParameterPanoramaExposureMode(modes[0], modes);
            Assert.Throws<ArgumentException>(() => mode.ExposureMode = (PanoramaExposureMode)2);
            Assert.Equal(modes[0], mode.ExposureMode);
            var sizes = new[] { (PanoramaResolution)1 };
            Assert.Throws<ArgumentException>(() => new CaptureParameterPanoramaResolution((PanoramaResolution)2, sizes));

            var frame = new CaptureParameterFrame(new[] { FrameType.Full }, 0.5, 2.5);
            Assert.Throws<ArgumentException>(() => frame.CreateFrame(FrameType.Dome));
            Assert.Equal(FrameType.Full, frame.CreateFrame(FrameType.Full).FrameType);
            Assert.Equal(2.0, ((IFrameFull)frame.CreateFrame(FrameType.Full)).VerticalSpan);

            var format = new CaptureParameterImageFormat(new[] { ImageFormatType.Jpeg, ImageFormatType.Raw }, 80);
            Assert.Equal(80, Assert.IsAssignableFrom<IImageFormatJpeg>(format.ImageFormat).Quality);
            Assert.Equal(ImageFormatType.RawEncrypted, format.CreateImageFormat(ImageFormatType.RawEncrypted).FormatType);
            Assert.Throws<ArgumentException>(() => format.CreateImageFormat(ImageFormatType.Bmp));
        }

        [Fact]
        public void PanoramaEstimateProgressIsAPercentage()
        {
            Assert.Equal(75, new PanoramaEstimate(3, 4, null).Progress);
            Assert.Equal(0, new PanoramaEstimate(3, 0, null).Progress);
        }

        private class Capture : ImageCaptureBase
        {
            public Capture(params IImagingProperty[] properties) : base(640, 480, properties) { }
            public override Stream Stream => null;
            public override ImageFormatType Format => ImageFormatType.Jpeg;
            public override DateTime TimeStamp => DateTime.MinValue;
        }

        [Fact]
        public void CapturePropertiesAreFoundByType()
        {
            IImageCapture capture = new Capture(new ImagePropertyFlip(FlipType.HorizontalAndVertical));
            Assert.Equal(CaptureType.Image, capture.CaptureType);
            Assert.Equal(FlipType.HorizontalAndVertical, capture.GetProperty(ImagingPropertyType.Flip).FlipType);
            Assert.False(capture.HasProperty(ImagingPropertyType.WhiteBalance));
            Assert.Null(capture.GetProperty(ImagingPropertyType.WhiteBalance));
        }

        private class ImageFeature : CameraFeatureImageBase
        {
            public bool Nested = true;
            public override bool IsSupported(CaptureParameterType type) => false;
            public override ICaptureParameter CreateCaptureParameter(CaptureParameterType type) => null;
            public override IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes() => null;
            protected override ICapture CaptureImageInternal(IEnumerable<IImageCaptureParameter> parameters)
            {
                if (Nested) { Nested = false; CaptureImage(); }
                return new Capture();
            }
        }

        [Fact]
        public void AnOverlappingCaptureIsRefusedAndTheFeatureRecovers()
        {
            var feature = new ImageFeature();
            Assert.Throws<SensorBusyException>(() => feature.CaptureImage());
            Assert.IsType<Capture>(feature.EndCaptureImage(feature.BeginCaptureImage(null, null)));
        }

        private class PanoramaFeature : CameraFeaturePanoramaBase
        {
            public override bool IsSupported(CaptureParameterType type) => false;
            public override ICaptureParameter CreateCaptureParameter(CaptureParameterType type) => null;
            public override IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes() => null;
            public override void StartPanorama(IEnumerable<IPanoramicCaptureParameter> p) => State = PanoramaState.Running;
            public override void StopPanorama() => State = PanoramaState.NotRunning;
            public override IPanoramaEstimate EstimatePanorama(IEnumerable<IPanoramicCaptureParameter> p) => null;
        }

        [Fact]
        public void PanoramaStateIsReportedOncePerChange()
        {
            var feature = new PanoramaFeature();
            var states = new List<PanoramaState>();
            feature.PanoramaStateChanged += (s, e) => states.Add(e.State);
            feature.EndStartPanorama(feature.BeginStartPanorama(null, null));
            feature.StartPanorama(null);
            feature.StopPanorama();
            Assert.Equal(new[] { PanoramaState.Running, PanoramaState.NotRunning }, states.ToArray());
        }
    }
}
