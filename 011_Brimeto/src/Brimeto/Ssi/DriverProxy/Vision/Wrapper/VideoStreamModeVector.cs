/*
 * Exposes a native vector of video stream modes as an indexable, countable collection that works
 * with foreach. Reads go through size and getitem, which call NativeMethods and then rethrow any
 * exception ExceptionGuard has pending. The enumerator fetches one item per MoveNext through the
 * indexer. swigCMemOwn decides whether disposal deletes the native vector.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
  
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CaptureParameters;

public class VideoStreamModeVector : IDisposable, IEnumerable<VideoStreamModeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector on dispose; false leaves that memory to
  /// its owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal VideoStreamModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(VideoStreamModeVector obj) {
    // A null wrapper yields a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoStreamModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Clearing the flag before deleting means a second Dispose, such as one from the finalizer,
      // skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.delete_VideoStreamModeVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public VideoStreamModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public VideoStreamModeVectorEnumerator GetEnumerator() {
    return new VideoStreamModeVectorEnumerator(this);
  }

  System.Collections.Generic.IEnumerator<VideoStreamModeProxy> System.Collections.Generic.IEnumerable<VideoStreamModeProxy>.GetEnumerator() {
    return new VideoStreamModeVectorEnumerator(this);
  }

  System.Collections.IEnumerator  System.Collections.IEnumerable.GetEnumerator() {
    return new VideoStreamModeVectorEnumerator(this);
  }

  public sealed class VideoStreamModeVectorEnumerator : System.Collections.Generic.IEnumerator<VideoStreamModeProxy>, System.Collections.IEnumerator {
    private VideoStreamModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public VideoStreamModeVectorEnumerator(VideoStreamModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public VideoStreamModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again from native code, so this fires only if the vector no longer holds
        // an item at currentIndex.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (VideoStreamModeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With three items the index runs 0, 1, 2; the fourth call finds 2 + 1 < 3 false and leaves
      // it at 2. An empty vector returns false at once.
      bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

      /// <summary>
      /// Only resets position; the vector is not disposed.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
    }

  public uint size() {
    uint ret = NativeMethods.VideoStreamModeVector_size(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public VideoStreamModeProxy getitem(int index) {
    VideoStreamModeProxy ret = (VideoStreamModeProxy)NativeMethods.VideoStreamModeVector_getitem(swigCPtr, index);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Allocates a new native vector and passes true, so this wrapper owns it.
  /// </summary>
  public VideoStreamModeVector() : this(NativeMethods.new_VideoStreamModeVector(), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}
}
