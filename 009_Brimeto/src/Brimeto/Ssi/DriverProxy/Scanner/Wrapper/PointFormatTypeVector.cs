/*
 * Presents a native vector of point format values as a read-only, enumerable collection of
 * PointFormatTypeProxy. Count and the indexer go through size and getitem, each crossing into
 * native code and rethrowing any pending exception. The nested enumerator walks indices from 0,
 * fetching one item per MoveNext and caching it for Current. Disposal deletes the native vector
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Scanning;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
public class PointFormatTypeVector : IEnumerable<PointFormatTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; the public constructor passes true.
  /// </summary>
  protected bool swigCMemOwn;

  internal PointFormatTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(PointFormatTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PointFormatTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before deletion and the handle zeroed after, so repeated Dispose
      // calls free the vector at most once.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.CSharp_delete_PointFormatTypeVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public PointFormatTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // size returns uint, so the int cast turns a count above int.MaxValue negative.
      return (int)size();
    }
  }
  
  IEnumerator<PointFormatTypeProxy> IEnumerable<PointFormatTypeProxy>.GetEnumerator() {
    return new PointFormatTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new PointFormatTypeVectorEnumerator(this);
  }

  /// <summary>
  /// This public overload returns the concrete enumerator type, which foreach binds to ahead of the
  /// interface versions.
  /// </summary>
  public PointFormatTypeVectorEnumerator GetEnumerator() {
    return new PointFormatTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class PointFormatTypeVectorEnumerator : IEnumerator<PointFormatTypeProxy>, System.IDisposable, IEnumerator {
    private PointFormatTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public PointFormatTypeVectorEnumerator(PointFormatTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public PointFormatTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // After MoveNext returns false, currentIndex stays on the last item, so this check fires
        // only when Count has dropped below currentIndex + 1.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (PointFormatTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is re-read on each step, so each MoveNext makes a size call and, when it advances, a
      // getitem call; with 3 items it returns true for indices 0, 1 and 2, and false on the fourth
      // call.
      int size = collectionRef.Count;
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
    /// Only resets the position; the vector and its native memory are left as they are.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeMethods.CSharp_PointFormatTypeVector_size(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public PointFormatTypeProxy getitem(int index) {
    PointFormatTypeProxy ret = (PointFormatTypeProxy)NativeMethods.CSharp_PointFormatTypeVector_getitem(swigCPtr, index);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates a new native vector owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public PointFormatTypeVector() : this(NativeMethods.CSharp_new_PointFormatTypeVector(), true) {
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

}
}
