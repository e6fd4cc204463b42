/*
 * Exposes a native vector of panoramic capture parameters as a read-only managed collection with a
 * count, an indexer and enumeration. Count and the indexer call size and getitem, and each of
 * those rethrows any pending native exception after its native call. Items come back wrapped with
 * cMemoryOwn false, so the vector keeps ownership and disposing an item does not delete it. The
 * nested enumerator walks indices from 0 to Count-1. It re-reads Count on every step and fetches a
 * fresh wrapper for each element.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Generic;
using CaptureParameters;

public class IPanoramicCaptureParameterVector : IDisposable, IEnumerable<IPanoramicCaptureParameterProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal IPanoramicCaptureParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IPanoramicCaptureParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPanoramicCaptureParameterVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IPanoramicCaptureParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// There is no bounds check here; the index goes straight to getitem and the native call.
  /// </summary>
  public IPanoramicCaptureParameterProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Converts the native uint size to int.
      return (int)size();
    }
  }

  // Type-safe enumerator
  public sealed class IPanoramicCaptureParameterVectorEnumerator : IEnumerator<IPanoramicCaptureParameterProxy>
  {
    private IPanoramicCaptureParameterVector collectionRef;
    /// <summary>
    /// A value of -1 means enumeration has not started.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Caches the fetched item so that Current does not call native code again.
    /// </summary>
    private object currentObject;

    public IPanoramicCaptureParameterVectorEnumerator(IPanoramicCaptureParameterVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public IPanoramicCaptureParameterProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Count is re-read here, so this throws only if the vector shrank below the current index.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (IPanoramicCaptureParameterProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with Count 3, the index moves from -1 to 0, 1 and 2. The fourth call tests 3 < 3,
      // returns false and leaves the index at 2, so Current still returns the last item.
      bool moveOkay = (currentIndex+1 < size);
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
    /// Only resets the position; the vector itself is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  IEnumerator<IPanoramicCaptureParameterProxy> IEnumerable<IPanoramicCaptureParameterProxy>.GetEnumerator() {
    return new IPanoramicCaptureParameterVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new IPanoramicCaptureParameterVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator type lets foreach use it directly rather than through the
  /// interface.
  /// </summary>
  public IPanoramicCaptureParameterVectorEnumerator GetEnumerator() {
    return new IPanoramicCaptureParameterVectorEnumerator(this);
  }

  public uint size() {
    uint ret = NativeMethods.IPanoramicCaptureParameterVector_size(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public IPanoramicCaptureParameterProxy getitem(int index) {
    IntPtr cPtr = NativeMethods.IPanoramicCaptureParameterVector_getitem(swigCPtr, index);
    // A zero pointer yields null. Otherwise the item is a non-owning view into the vector.
    IPanoramicCaptureParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IPanoramicCaptureParameterProxy(cPtr, false);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The new native vector is owned by this wrapper and deleted on Dispose.
  /// </summary>
  public IPanoramicCaptureParameterVector() : this(NativeMethods.new_IPanoramicCaptureParameterVector(), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}

}
