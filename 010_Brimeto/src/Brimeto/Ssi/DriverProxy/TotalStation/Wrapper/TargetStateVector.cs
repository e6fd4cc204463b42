/*
 * Presents a native vector of target states, held behind NativeBridge, as a read-only collection
 * with an indexer and an enumerator. Count and indexing go through Size and getitem. Those methods
 * call NativeBridge and then throw any exception pending on ExceptionDispatcher. The handle in
 * swigCPtr is shared by all members. Dispose zeroes it and deletes the native vector only when
 * this wrapper owns it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class TargetStateVector : IDisposable, IEnumerable<TargetStateProxy>, IEnumerable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a platform invoke call that receives the pointer
  /// runs; the pointer becomes zero when disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper is responsible for deleting the native vector. It is cleared before
  /// the delete so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal TargetStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(TargetStateVector obj) {
    // Maps null to a zero handle so a missing vector can still be passed to NativeBridge.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TargetStateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Only the first Dispose finds a nonzero handle. Later explicit or finalizer calls fall
    // through to SuppressFinalize.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_TargetStateVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TargetStateProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // No cached size; every read reaches the native vector.
      return (int)Size();
    }
  }

  IEnumerator<TargetStateProxy> IEnumerable<TargetStateProxy>.GetEnumerator() {
    return new TargetStateVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TargetStateVectorEnumerator(this);
  }

  public TargetStateVectorEnumerator GetEnumerator() {
    return new TargetStateVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class TargetStateVectorEnumerator : IEnumerator<TargetStateProxy>, IEnumerator {
    private TargetStateVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public TargetStateVectorEnumerator(TargetStateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public TargetStateProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // This throws when the current index is past the last element by the latest Count, as
        // happens when the vector shrinks during enumeration.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (TargetStateProxy)currentObject;
      }
    }

    // IEnumerator
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    // IEnumerator
    public bool MoveNext() {
      // Re-reading the size on each step makes a shrinking vector end the walk early. For a size
      // of 1, the first call moves to index 0 and the second returns false.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    // IEnumerator
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// The vector created here is owned (cMemoryOwn is true), so disposal or finalization deletes it.
  /// </summary>
  public TargetStateVector() : this(NativeBridge.new_TargetStateVector__SWIG_0(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public uint Size() {
    uint ret = NativeBridge.TargetStateVector_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public TargetStateProxy getitem(int index) {
    // No managed bounds check is made, and the int from NativeBridge is cast to TargetStateProxy.
    int ret = NativeBridge.TargetStateVector_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (TargetStateProxy)ret;
  }

}

}
