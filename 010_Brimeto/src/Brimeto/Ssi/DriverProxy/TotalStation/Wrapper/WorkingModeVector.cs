/*
 * Exposes a native vector of working modes as a read-only enumerable collection. Size and element
 * reads go straight to the native vector on every call, and each call is followed by a check that
 * rethrows any pending native exception. The public constructor creates an empty native vector
 * that this wrapper owns. The nested enumerator walks indices from -1 upward through the indexer
 * and re-reads Count on each step, so a vector that shrinks during enumeration ends early.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using App.Calibration;

 using System;
 using System.Runtime.InteropServices;
 using System.Collections;
 using System.Collections.Generic;

public class WorkingModeVector : IEnumerable<WorkingModeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal WorkingModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null vector maps to a zero handle.
  /// </summary>
  internal static HandleRef GetHandle(WorkingModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WorkingModeVector() {
    Dispose();
  }

  /// <summary>
  /// The native vector is deleted only when owned, and at most once. The class declares Dispose
  /// without implementing IDisposable, so a using statement cannot be applied to it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_WorkingModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public WorkingModeVector() : this(NativeBridge.new_WorkingModeVector__SWIG_0(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Element count as the native side reports it, unsigned.
  /// </summary>
  public uint size() {
    uint ret = NativeBridge.WorkingModeVector_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The index is passed through unchecked. Any range error comes from the native side and is
  /// rethrown by the dispatcher check.
  /// </summary>
  public WorkingModeProxy getitem(int index) {
    var ret = NativeBridge.WorkingModeVector_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // The native value is cast to the WorkingModeProxy enum.
    return (WorkingModeProxy)ret;
  }

  public WorkingModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The uint size is cast to int. A size above int.MaxValue would turn negative.
      return (int)size();
    }
  }

  IEnumerator<WorkingModeProxy> IEnumerable<WorkingModeProxy>.GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  /// <summary>
  /// The public strongly typed GetEnumerator lets foreach use the concrete enumerator type
  /// directly.
  /// </summary>
  public  WorkingModeVectorEnumerator GetEnumerator() {
    return new WorkingModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class WorkingModeVectorEnumerator : IEnumerator<WorkingModeProxy>, IDisposable {
    private WorkingModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    /// <summary>
    /// Index -1 marks the state before the first MoveNext.
    /// </summary>
    public WorkingModeVectorEnumerator(WorkingModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public WorkingModeProxy Current {
      get {
        // Reading Current before any MoveNext, or after Reset, throws.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again here. This throws only if the vector has shrunk to currentIndex or
        // fewer items. For example, with 3 items at index 2, it throws once Count drops to 2.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (WorkingModeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// The element is fetched as soon as the index advances and cached in currentObject. For
    /// example, with Count 2, calls return true, true, then false, and the index stays at 1.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Returns to the before-first state, so the next MoveNext reads index 0.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Releases nothing native. It only resets the cached position, in the same way as Reset.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

}
}
