/*
 * Wraps a native frame decoder. Each method forwards to a NativeMethods entry point with the
 * stored pointer, then rethrows any exception the native side recorded. Dispose deletes the native
 * decoder only when the wrapper owns it, and clears the pointer so repeated calls do nothing.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class IFrameDecoderProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Public, so any caller can wrap a raw pointer; passing true hands deletion of that native
  /// object to Dispose or the finalizer.
  /// </summary>
  public IFrameDecoderProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameDecoderProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameDecoderProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IFrameDecoderProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality and the hash use only the native address, as in the listener wrapper.
  /// </summary>
  public override bool Equals(object obj) {
    IFrameDecoderProxy other = obj as IFrameDecoderProxy;
    if (other == null)
      return false;
    return this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Casts the native integer directly, so a value with no matching FrameDecoderTypeProxy member
  /// passes through as an unnamed enum value.
  /// </summary>
  public virtual FrameDecoderTypeProxy Type() {
    int ret = NativeMethods.IFrameDecoderProxy_Type(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (FrameDecoderTypeProxy)ret;
  }

  public virtual void InitDecoder(int width, int height) {
    NativeMethods.IFrameDecoderProxy_InitDecoder(swigCPtr, width, height);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  /// <summary>
  /// Decodes one H.264 frame into rgbBuffer as 32-bit pixels (at most its length); returns the
  /// bytes written.
  /// </summary>
  public virtual int DecodeFrame(byte[] h264Buffer, byte[] rgbBuffer) {
    // The lengths are read from the arrays here, so a null buffer throws NullReferenceException
    // before native code is reached.
    int ret = NativeMethods.IFrameDecoderProxy_DecodeFrame(swigCPtr, h264Buffer, h264Buffer.Length, rgbBuffer, rgbBuffer.Length);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual void CloseDecoder() {
    NativeMethods.IFrameDecoderProxy_CloseDecoder(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}

}
