using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Core.Windows;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Panorama;
using Brimeto.Ssi.Interfaces.Vision.Property;
using Xunit;
using static Brimeto.Ssi.Tests.NativeInstrument;

namespace Brimeto.Ssi.Tests
{
    // 002's H.264 decoder, and 011's vision feature through 010's total-station device over the
    // native stand-in, behind the licence check (a licence of the test's own). The instrument is shared.
    [Collection("Native instrument")]
    public class VisionTests
    {
        private static ISsiVision Vision() => NativeInstrument.Connect().GetInterface<ISsiVision>();

        private static ICameraFeatureImage Image() => Vision().GetCamera(CameraInformation.Overview).GetFeature(CameraFeatureType.Image);

        private static T P<T>(ICameraFeature feature, CaptureParameterType type) => (T)feature.CreateCaptureParameter(type);


        [Theory]
        [InlineData("frames.h264", 64, 48)]
        [InlineData("frame1280x720.h264", 1280, 720)]
        public void DecoderH264TurnsPushedFramesIntoBitmaps(string file, int width, int height)
        {
            var decoder = new DecoderH264();
            decoder.InitDecoder(width, height);
            Assert.Null(decoder.PushData(new byte[] { 0, 0, 0, 1 }));
            using (var bitmap = new Bitmap(decoder.PushData(File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(typeof(VisionTests).Assembly.Location), "Data", file)))))
                Assert.Equal(new Size(width, height), bitmap.Size);
        }

        [Fact]
        public void ListsCamerasAndReadsTheirProperties()
        {
            var vision = Vision();
            Assert.Equal(new[] { CameraInformation.Overview, CameraInformation.Tele }, vision.ListAvailableCameras().ToArray());
            Assert.False(vision.HasCamera(CameraInformation.Plummet));
            var camera = vision.GetCamera(CameraInformation.Overview);
            Assert.Same(camera, vision.GetCamera(CameraInformation.Overview));
            Assert.Equal(3, camera.GetProperty(ImagingPropertyType.CameraID).ID);
            Assert.StartsWith("Face", camera.GetProperty(ImagingPropertyType.Orientation).Orientation);
            Assert.True(camera.HasFeature(CameraFeatureType.Panoramic));
            Assert.False(vision.GetCamera(CameraInformation.Tele).HasFeature(CameraFeatureType.Panoramic));
        }

        [Fact]
        public void CapturesAJpegWithItsParametersAndProperties()
        {
            var image = Image();
            var format = P<ICaptureParameterImageFormat>(image, CaptureParameterType.ImageFormat);
            ((IImageFormatJpeg)format.ImageFormat).Quality = 95;
            var resolution = P<ICaptureParameterImageResolution>(image, CaptureParameterType.ImageResolution);
            resolution.Resolution = Resolution.QVGA320x240;
            var zoom = P<ICaptureParameterOpticalZoom>(image, CaptureParameterType.OpticalZoom);
            var brightness = P<ICaptureParameterBrightness>(image, CaptureParameterType.Brightness);
            var sharpness = P<ICaptureParameterSharpness>(image, CaptureParameterType.Sharpness);
            var balance = P<ICaptureParameterWhiteBalance>(image, CaptureParameterType.WhiteBalance);
            zoom.ZoomStep = 2; brightness.Brightness = 80; sharpness.SharpnessModifier = 3; balance.WhiteBalanceType = WhiteBalanceType.Daylight;
            var capture = (IImageCapture)image.CaptureImage(new IImageCaptureParameter[] { format, resolution, zoom, brightness, sharpness, balance });

            Assert.Equal(ImageFormatType.Jpeg, capture.Format);
            using (var bitmap = new Bitmap(capture.Stream))
            {
                Assert.Equal(new Size(320, 240), bitmap.Size);
                Assert.InRange(bitmap.GetPixel(160, 120).R, 155, 165);
            }
            Assert.Equal(2, capture.GetProperty(ImagingPropertyType.OpticalZoomStep).ZoomStep);
            Assert.Equal(WhiteBalanceType.Daylight, capture.GetProperty(ImagingPropertyType.WhiteBalance).WhiteBalanceType);
            Assert.Equal(320, capture.GetProperty(ImagingPropertyType.Intrinsic).WidthInPixel);
            Assert.Equal(2.2e-6, capture.GetProperty(ImagingPropertyType.CameraSpecs).PixelSize);
        }

        [Fact]
        public void RefusesParameterValuesOutOfRangeAndUnsupportedFormats()
        {
            var image = Image();
            var brightness = P<ICaptureParameterBrightness>(image, CaptureParameterType.Brightness);
            Assert.Equal(4, Assert.Throws<SsiException>(() => brightness.Brightness = 101).ErrorCode);
            Assert.Equal(50, brightness.Brightness);
            var zoom = P<ICaptureParameterOpticalZoom>(image, CaptureParameterType.OpticalZoom);
            Assert.Throws<SsiException>(() => zoom.ZoomStep = zoom.NumberOfSteps);
            var resolution = P<ICaptureParameterImageResolution>(image, CaptureParameterType.ImageResolution);
            Assert.Throws<SsiException>(() => resolution.Resolution = Resolution.FiveMP2592x1944);
            var format = P<ICaptureParameterImageFormat>(image, CaptureParameterType.ImageFormat);
            Assert.Equal(new[] { ImageFormatType.Jpeg }, format.ListSupportedImageFormatTypes().ToArray());
            Assert.Throws<SsiException>(() => format.CreateImageFormat(ImageFormatType.Bmp));
            Assert.Throws<SsiException>(() => image.CreateCaptureParameter(CaptureParameterType.PanoramaOverlap));
        }

        [Fact]
        public void RunsAPanoramaAfterItsEstimate()
        {
            var panorama = Vision().GetCamera(CameraInformation.Overview).GetFeature(CameraFeatureType.Panoramic);
            var overlap = P<ICaptureParameterPanoramaOverlap>(panorama, CaptureParameterType.PanoramaOverlap);
            overlap.Overlap = 50;
            var frame = P<ICaptureParameterFrame>(panorama, CaptureParameterType.Frame);
            var rectangle = (IFrameRectangular)frame.CreateFrame(FrameType.Rectangle);
            rectangle.SetOppositeCorners(new HaVaAngles(6, 1.4), new HaVaAngles(6 + Math.PI / 3 - 2 * Math.PI, 1.4 + Math.PI / 9));
            frame.Frame = rectangle;
            var parameters = new IPanoramicCaptureParameter[] { overlap, frame };
            var estimate = panorama.EstimatePanorama(parameters);
            Assert.Equal(6, estimate.ImagesTotal); // 60 by 20 degrees, 20 by 15 a step
            Assert.Equal(TimeSpan.FromSeconds(12), estimate.TimeEstimate.PredictedDuration);
            var images = new BlockingCollection<int>();
            var progress = new BlockingCollection<int>();
            var states = new BlockingCollection<PanoramaState>();
            panorama.PanoramaImage += (s, e) => images.Add(e.ImageIndex);
            panorama.PanoramaStatusUpdate += (s, e) => progress.Add(e.Estimate.ImagesCompleted);
            panorama.PanoramaStateChanged += (s, e) => states.Add(e.State);
            panorama.StartPanorama(parameters);
            Assert.Equal(Enumerable.Range(0, 6), Enumerable.Range(0, 6).Select(i => Next(images)).OrderBy(i => i));
            Assert.Equal(Enumerable.Range(1, 6), Enumerable.Range(0, 6).Select(i => Next(progress)).OrderBy(i => i));
            Assert.Equal(new[] { PanoramaState.NotRunning, PanoramaState.Running }, new[] { Next(states), Next(states) }.OrderBy(s => s).ToArray());
            Assert.Equal(PanoramaState.NotRunning, panorama.State);
        }

        [Fact]
        public void StreamsH264VideoDecodedToBitmaps()
        {
            var vision = Vision();
            var video = vision.GetCamera(CameraInformation.Tele).GetFeature(CameraFeatureType.Video);
            var frames = new BlockingCollection<IImageCapture>();
            var states = new BlockingCollection<StreamingState>();
            video.VideoUpdate += (s, e) => frames.Add((IImageCapture)e.Image);
            video.VideoStreamingStateChanged += (s, e) => states.Add(e.StreamingState);
            video.StartVideo(new IVideoCaptureParameter[0]);
            Assert.Equal(StreamingState.SsiStreamingStarted, video.VideoStreamingState);
            var frame = Next(frames);
            Assert.Equal(ImageFormatType.H264, frame.Format);
            using (var bitmap = new Bitmap(vision.DecodeH264Frame(((MemoryStream)frame.Stream).ToArray(), frame.Width, frame.Height)))
                Assert.Equal(new Size(160, 120), bitmap.Size);
            Assert.Throws<SsiException>(() => video.StartVideo(new IVideoCaptureParameter[0]));
            while (frames.TryTake(out _, 500)) { } // the start's frames (a full queue drops some)
            video.ChangeVideo(new[] { P<IVideoCaptureParameter>(video, CaptureParameterType.WhiteBalance) });
            Assert.Equal(ImageFormatType.H264, Next(frames).Format);
            video.StopVideo();
            Assert.Throws<SsiException>(() => video.StopVideo());
            Assert.Throws<SsiException>(() => video.ChangeVideo(new IVideoCaptureParameter[0]));
            Assert.Equal(Enumerable.Range(0, 4).Select(i => (StreamingState)i).ToArray(), Enumerable.Range(0, 4).Select(i => Next(states)).OrderBy(s => s).ToArray());
        }
    }
}
