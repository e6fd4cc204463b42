/*
 * Exposes a connected sensor's vision features through a native vision proxy: it lists and checks
 * cameras, hands out cached camera wrappers and decodes H264 frames into 32-bit bitmap streams.
 * The constructor needs a connected sensor, gets the vision proxy and tries to create one H264
 * decoder, which every later call relies on. CameraInformationMap converts between the public and
 * proxy camera enums in both directions. Decoding fills one shared pixel buffer under a lock, then
 * BufferToStream copies it behind two packed BMP headers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using CaptureParameters;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using CameraInformationProxy = Brimeto.Ssi.DriverProxy.Vision.Wrapper.CameraInformationProxy;

namespace Brimeto.Ssi.DriverProxy.Vision.Bridge.Features.Vision
{
    public class SsiVision : ISsiVision
    {
        private readonly ISsiVisionProxy _ssiVisionProxy;
        private readonly IFrameDecoderProxy _frameDecoderProxy;
        /// <summary>
        /// Cache of camera wrappers keyed by the enum name of CameraInformation, so repeated
        /// GetCamera calls for the same camera return the same ProxyCamera instance.
        /// </summary>
        private Dictionary<string, ICamera> _Cameras = new Dictionary<string, ICamera>();
        /// <summary>
        /// Shared decode target of 4,194,304 bytes, reused by every DecodeH264Frame call; at 4
        /// bytes per pixel it holds up to 1,048,576 pixels, e.g. a 1024 x 1024 frame.
        /// </summary>
        private byte[] _RGBBuffer = new byte[1024 * 4096];

        private readonly ProxySensor _proxySensor;

        /// <summary>
        /// Two-way table: ListAvailableCameras maps proxy values to public ones, while HasCamera
        /// and GetCamera map public values to proxy ones.
        /// </summary>
        internal class CameraInformationMap : Brimeto.Ssi.DriverCommon.MappingTable<CameraInformationMap, CameraInformation, CameraInformationProxy>
        {
            protected override void Fill()
            {
                Add(CameraInformation.Default,   CameraInformationProxy.CI_Default);
                Add(CameraInformation.Tele,      CameraInformationProxy.CI_Tele);
                Add(CameraInformation.Measure,   CameraInformationProxy.CI_Measure);
                Add(CameraInformation.Overview,  CameraInformationProxy.CI_Overview);
                Add(CameraInformation.Panorama,  CameraInformationProxy.CI_Panorama);
                Add(CameraInformation.Plummet,   CameraInformationProxy.CI_Plummet);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SsiVision"/> class.
        /// </summary>
        /// <param name="proxySensor">The sensor proxy.</param>
        /// <param name="interfaceProxy">The interface proxy.</param>
        /// <exception cref="NotConnectedException"></exception>
        public SsiVision(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            // The connection check comes before any proxy call, so a disconnected sensor fails
            // with NotConnectedException and no vision proxy or decoder is created.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Get an instance of the ssi vision proxy object.  This will be 
            // used to create an instance of a camera object.
            _ssiVisionProxy = ISsiVisionProxy.getSsiVision(interfaceProxy);

            _frameDecoderProxy = _ssiVisionProxy.CreateFrameDecoder(FrameDecoderTypeProxy.FDT_H264);
            // The decoder is only initialized when creation succeeded; a null decoder is kept, and
            // DecodeH264Frame then throws OperationNotSupportedException.
            if (_frameDecoderProxy != null) _frameDecoderProxy.InitDecoder(4096, 4096);
        }

        #region interface ISsiVision

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeVision.Vision; }
        }

        /// <summary>
        /// List all cameras supported by the sensor
        /// </summary>
        /// <returns>An enumerable containing all cameras supported by the sensor.</returns>
        public IEnumerable<CameraInformation> ListAvailableCameras()
        {
            // As an iterator, this method does not query the proxy until the caller starts
            // enumerating; the using block disposes the proxy enumerator even if enumeration stops
            // early.
            using (var NEnumerator = _ssiVisionProxy.listAvailableCameras().GetEnumerator())
            {
                while (NEnumerator.MoveNext())
                {
                    CameraInformationProxy NCameraInformationProxy = NEnumerator.Current;
                    yield return CameraInformationMap.Map.MapValueToKey(NCameraInformationProxy);
                }
            }
        }

        /// <summary>
        ///  Checks whether a camera with the given CameraInformation is available
        /// </summary>
        /// <param name="cameraInformation"></param>
        /// <returns></returns>
        public bool HasCamera(CameraInformation cameraInformation)
        {
            return _ssiVisionProxy.hasCamera(CameraInformationMap.Map.MapKeyToValue(cameraInformation));
        }

        /// <summary>
        /// Get (or create) the corresponding Camera handle given the ID,
        /// and will be used "by the caller" to issue commands (Captures) to the camera. 
        /// </summary>
        /// <param name="cameraId"></param>
        /// <returns></returns>
        public ICamera GetCamera(CameraInformation cameraId)
        {
            // The enum's name is the cache key, so each CameraInformation value gets at most one
            // ProxyCamera per SsiVision instance.
            string ID = cameraId.ToString();

            if (_Cameras.ContainsKey(ID) == false)
                _Cameras[ID] = new ProxyCamera(_proxySensor, _ssiVisionProxy.getCamera(CameraInformationMap.Map.MapKeyToValue(cameraId)));

            return _Cameras[ID];
        }

        /// <summary>
        /// Pack = 1 removes padding so this struct marshals to 14 bytes (2+4+2+2+4), matching the
        /// BMP file header layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct BitmapFileHeader
        {
            public short signature;
            public int fileSize;
            public short reserved1;
            public short reserved2;
            public int dataOffset;
        };

        /// <summary>
        /// Packed info header marshalled to 40 bytes (three ints, two shorts, six ints); that size
        /// is also written into headerSize.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct BitmapInfoHeader
        {
            public int headerSize;
            public int width;
            public int height;
            public short planes;
            public short bitCount;
            public int compression;
            public int imageSize;
            public int xPelsPerMeter;
            public int yPelsPerMeter;
            public int colorsUsed;
            public int colorsImportant;
        };


        /// <summary>
        /// Builds a complete BMP image in memory. For example, 640 x 480 gives 1,228,800 pixel
        /// bytes, a data offset of 14 + 40 = 54 and a fileSize of 1,228,854. Only the first
        /// width*height*4 bytes of buffer are copied, so buffer must be at least that long.
        /// </summary>
        private static Stream BufferToStream(int width, int height, byte[] buffer)
        {
            int wFileSize = width * height * 4;

            BitmapFileHeader wBITMAPFILEHEADER = new BitmapFileHeader();
            wBITMAPFILEHEADER.signature = 0x4D42;
            wBITMAPFILEHEADER.fileSize = Marshal.SizeOf(typeof(BitmapFileHeader)) + Marshal.SizeOf(typeof(BitmapInfoHeader)) + wFileSize;
            wBITMAPFILEHEADER.reserved1 = 0;
            wBITMAPFILEHEADER.reserved2 = 0;
            wBITMAPFILEHEADER.dataOffset = Marshal.SizeOf(typeof(BitmapFileHeader)) + Marshal.SizeOf(typeof(BitmapInfoHeader));

            BitmapInfoHeader wBITMAPINFOHEADER = new BitmapInfoHeader();
            wBITMAPINFOHEADER.headerSize = Marshal.SizeOf(typeof(BitmapInfoHeader));
            wBITMAPINFOHEADER.width = width;
            // A negative height marks the rows as stored top-down, so the first row in buffer
            // becomes the top of the image.
            wBITMAPINFOHEADER.height = -height;
            wBITMAPINFOHEADER.planes = 1;
            wBITMAPINFOHEADER.bitCount = 32;
            wBITMAPINFOHEADER.compression = 0;
            wBITMAPINFOHEADER.imageSize = wFileSize;
            wBITMAPINFOHEADER.xPelsPerMeter = 0;
            wBITMAPINFOHEADER.yPelsPerMeter = 0;
            wBITMAPINFOHEADER.colorsUsed = 0;
            wBITMAPINFOHEADER.colorsImportant = 0;

            byte[] wBITMAPFILEHEADERbuffer = new byte[Marshal.SizeOf(typeof(BitmapFileHeader))];
            // Each header is written into a byte array through a pinned handle so the GC cannot
            // move the array while StructureToPtr writes to its raw address; the handle is freed
            // right after.
            GCHandle pinnedField = GCHandle.Alloc(wBITMAPFILEHEADERbuffer, GCHandleType.Pinned);
            Marshal.StructureToPtr(wBITMAPFILEHEADER, pinnedField.AddrOfPinnedObject(), true);
            pinnedField.Free();

            byte[] wBITMAPINFOHEADERbuffer = new byte[Marshal.SizeOf(typeof(BitmapInfoHeader))];
            pinnedField = GCHandle.Alloc(wBITMAPINFOHEADERbuffer, GCHandleType.Pinned);
            Marshal.StructureToPtr(wBITMAPINFOHEADER, pinnedField.AddrOfPinnedObject(), true);
            pinnedField.Free();

            // Headers and pixels go into a fresh array, so the returned stream does not share
            // memory with the shared decode buffer.
            byte[] wFileBitmapData = new byte[wBITMAPFILEHEADERbuffer.Length + wBITMAPINFOHEADERbuffer.Length + wFileSize];

            Array.Copy(wBITMAPFILEHEADERbuffer, 0, wFileBitmapData, 0, wBITMAPFILEHEADERbuffer.Length);
            Array.Copy(wBITMAPINFOHEADERbuffer, 0, wFileBitmapData, wBITMAPFILEHEADERbuffer.Length, wBITMAPINFOHEADERbuffer.Length);
            Array.Copy(buffer, 0, wFileBitmapData, wBITMAPFILEHEADERbuffer.Length + wBITMAPINFOHEADERbuffer.Length, wFileSize);

            // The stream is read-only but publicly visible, so readers can still reach its
            // underlying array through GetBuffer.
            return new MemoryStream(wFileBitmapData, 0, wFileBitmapData.Length, false, true);
        }

        /// <summary>
        /// Decode H264 frame
        /// </summary>
        /// <param name="h264buffer">The byte array with H264 buffer input.</param>
        /// <returns>MemoryStream of bitmap data</returns>
        public Stream DecodeH264Frame(byte[] h264buffer, int width, int height)
        {
            if (_frameDecoderProxy == null)
                throw new OperationNotSupportedException("DecodeH264Frame is not supported");

            // Locking on the decoder serializes decodes, because every call writes into the same
            // _RGBBuffer and the bitmap copy must finish before another decode overwrites it.
            lock (_frameDecoderProxy)
            {
                // The decoder's return value must equal exactly width*height*4; e.g. a 1024 x 768
                // request needs 3,145,728, and any other count returns null instead of a bitmap.
                return (_frameDecoderProxy.DecodeFrame(h264buffer, _RGBBuffer) == width * height *4)
                    ? BufferToStream(width, height, _RGBBuffer)
                    : null;
            }

        }
        #endregion
    }
}
