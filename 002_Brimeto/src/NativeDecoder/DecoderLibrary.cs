/*
 * Binds the native DecoderDLL.dll entry points for H264 decoding. InitDecoderWithSize fills the
 * decoder handle passed by ref, and DecodeFrame and CloseDecoder then take that handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace NativeDecoder
{
    internal class DecoderLibrary
    {
        #region DecoderDLL

        const string decoderdll = "DecoderDLL.dll";

        /// <summary>
        /// Reports the decoded length through pnDecLen and writes the frame into the buffer at ptr.
        /// </summary>
        [DllImport(decoderdll, CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "decodeFrame")]
        internal static extern void DecodeFrame(IntPtr data, byte[] pSrc, int nSrcLen, ref int pnDecLen, IntPtr ptr);

        [DllImport(decoderdll, CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "closeDecoder")]
        internal static extern void CloseDecoder(IntPtr data);

        [DllImport(decoderdll, CharSet = CharSet.Auto, SetLastError = true, EntryPoint = "initDecoderWithSize")]
        internal static extern int InitDecoderWithSize(ref IntPtr data, int Width, int Height);
        #endregion
    }
}
