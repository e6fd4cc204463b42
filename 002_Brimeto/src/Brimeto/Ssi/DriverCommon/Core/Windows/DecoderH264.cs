using System;
using System.IO;
using System.Runtime.InteropServices;
using NativeDecoder;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Connection;

namespace Brimeto.Ssi.DriverCommon.Core.Windows
{
    /// <summary>
    /// Decode H264 stream using the native decoder library
    /// </summary>
    public class DecoderH264
    {
        /// <summary>
        /// Pack = 1 keeps this struct at the 14 bytes a bitmap file header takes on disk; default
        /// packing would pad it to 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct BitmapFileHeader
        {
            public short Type;
            public int Size;
            public short Reserved1;
            public short Reserved2;
            public int OffBits;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private struct BitmapInfoHeader
        {
            public int Size;
            public int Width;
            public int Height;
            public short Planes;
            public short BitCount;
            public int Compression;
            public int SizeImage;
            public int XPelsPerMeter;
            public int YPelsPerMeter;
            public int ClrUsed;
            public int ClrImportant;
        }

        #region Private Members

        private int _width;
        private int _height;

        /// <summary>
        /// This one unmanaged buffer receives every decoded frame; InitDecoder sizes it for a frame of
        /// width * height * 4 bytes, e.g. 640x480 needs 1,228,800 bytes.
        /// </summary>
        private IntPtr memframe = new IntPtr(0);
        /// <summary>
        /// A zero handle means no decoder session is open; CloseDecoder relies on this.
        /// </summary>
        private IntPtr data = new IntPtr(0);
        #endregion

        /// <summary>
        /// Destructor
        /// </summary>
        ~DecoderH264()
        {
            // The session is closed before the frame buffer is freed, because the native side may
            // still refer to the buffer.
            CloseDecoder();
            Marshal.FreeHGlobal(memframe);
        }

        /// <summary>
        /// Initializes the decoder
        /// </summary>
        /// <param name="width">width of video </param>
        /// <param name="height">height of video</param>
        public void InitDecoder(int width, int height)
        {
            _width = width;
            _height = height;

            //release resource of previous session
            CloseDecoder();
            Marshal.FreeHGlobal(memframe);
            memframe = Marshal.AllocHGlobal(width * height * 4);

            // A negative return is an error code; any other value counts as success.
            var size = DecoderLibrary.InitDecoderWithSize(ref data, width, height);
            switch (size)
            {
                case -1:
                    throw new Exception("Decoder initiation failed to find codec");
                case -2:
                    throw new Exception("Decoder initiation failed to open codec");
                case -3:
                    throw new Exception("Decoder initiation failed allocate rgb frame");
                case -4:
                    throw new Exception("Decoder initiation failed allocate frame");
            }
        }

        /// <summary>
        /// Close the decoder on application exit
        /// </summary>
        public void CloseDecoder()
        {
            // The handle is reset to zero after closing, so a second call, or a call before
            // InitDecoder, does nothing.
            if (data.ToInt64() != 0)
            {
                DecoderLibrary.CloseDecoder(data);
                data = new IntPtr(0);
            }
        }

        /// <summary>
        /// Push H264 stream for decoding and create a image stream
        /// </summary>
        /// <param name="data">h264 stream</param>
        /// <returns>decoded image stream </returns>
        public Stream PushData(byte[] data)
        {
            var length = 0;
            // Exceptions from the native call are swallowed in DecData, so on failure length stays
            // 0 and the method returns null.
            DecData(data, data.Length, ref length, memframe);

            //if no image is found in previous push; wait for the next push
            if (length <= 0)
                return null;

            // The size given to InitDecoder is used here, so the frames must match it.
            return H264toImageStream(_width, _height, memframe);
        }

        /// <summary>
        /// Converts decoded frame pointer into image stream
        /// </summary>
        /// <param name="width">width of the video</param>
        /// <param name="height">height of the video</param>
        /// <param name="pBuf10">pointer to decoded frame</param>
        /// <returns>Image stream</returns>
        private static Stream H264toImageStream(int width, int height, IntPtr decodedFrame)
        {
            int offBits = Marshal.SizeOf(typeof(BitmapFileHeader)) + Marshal.SizeOf(typeof(BitmapInfoHeader));
            int imageSize = width * height * 4;
            //Create BitmapFile header 14 bytes
            var fileHeader = new BitmapFileHeader()
            {
                Type = 0x4d42, //will write 'BM' in little endian format
                Size = offBits + imageSize,
                Reserved1 = 0,
                Reserved2 = 0,
                OffBits = offBits
            };

            //Create BitmapInfo header 40 bytes
            var infoHeader = new BitmapInfoHeader()
            {
                Size = Marshal.SizeOf(typeof(BitmapInfoHeader)),
                Width = width,
                //positive height; the resulting bitmap is bottom-up
                //negative height; the resulting bitmap is top-down
                Height = -height,
                Planes = 1,
                BitCount = 32,
                Compression = 0,//BI_RGB; uncompressed format
                SizeImage = imageSize,
                XPelsPerMeter = 0,
                YPelsPerMeter = 0,
                ClrUsed = 0,
                ClrImportant = 0
            };

            //create header for bit map file
            var headerBytes = new byte[Marshal.SizeOf(typeof(BitmapFileHeader))];
            // The array is pinned so the GC cannot move it while the struct is marshalled into it.
            var hq = GCHandle.Alloc(headerBytes, GCHandleType.Pinned);
            Marshal.StructureToPtr(fileHeader, hq.AddrOfPinnedObject(), true);
            hq.Free();

            //create info for bitmap
            var infBytes = new byte[Marshal.SizeOf(typeof(BitmapInfoHeader))];
            hq = GCHandle.Alloc(infBytes, GCHandleType.Pinned);
            Marshal.StructureToPtr(infoHeader, hq.AddrOfPinnedObject(), true);
            hq.Free();

            //Now copy headers and pixel data into one bytes array
            var bitmapFileBytes = new byte[headerBytes.Length + infBytes.Length + infoHeader.SizeImage];
            Array.Copy(headerBytes, 0, bitmapFileBytes, 0, headerBytes.Length);
            Array.Copy(infBytes, 0, bitmapFileBytes, headerBytes.Length, infBytes.Length);
            // The pixels are copied out of the shared buffer, so the next PushData can overwrite
            // it without changing this stream.
            Marshal.Copy(decodedFrame, bitmapFileBytes, headerBytes.Length + infBytes.Length, infoHeader.SizeImage);

            // The stream is read-only, and its buffer is publicly visible, so callers can get the
            // array without a copy.
            return new MemoryStream(bitmapFileBytes, 0, bitmapFileBytes.Length, false, true);

        }

        private void DecData(byte[] data, int length, ref int nLenDeced, IntPtr ptr)
        {
            try
            {
                DecoderLibrary.DecodeFrame(this.data, data, length, ref nLenDeced, ptr);
            }
            catch
            {
            }
        }
    }
}
