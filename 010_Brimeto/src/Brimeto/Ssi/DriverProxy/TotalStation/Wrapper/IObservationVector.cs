/*
 * Wraps a native vector of observation proxies as a read-only .NET enumerable. It holds a native
 * pointer and an ownership flag, and Dispose, which the finalizer also calls, deletes the native
 * vector only when that flag is set. Size and element reads call NativeBridge directly, and after
 * each call any fault recorded in NativeBridge.ExceptionDispatcher is rethrown as a managed
 * exception. The nested enumerator walks indices through Count and the indexer, so every step
 * reads the current native contents.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IObservationVector : global::System.Collections.Generic.IEnumerable<ITSObservationProxy>
{
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector. The public constructor always sets it, while the
  /// internal constructor takes whatever ownership its caller passes.
  /// </summary>
  protected bool swigCMemOwn;

  internal IObservationVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IObservationVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // method throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IObservationVector()  {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose or the finalizer cannot
          // delete the same native vector again.
          swigCMemOwn = false;
          NativeBridge.delete_IObservationVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ITSObservationProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public IObservationVectorEnumerator GetEnumerator() {
    return new IObservationVectorEnumerator(this);
  }
  // Type-safe enumerator
  public sealed class IObservationVectorEnumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::System.Collections.Generic.IEnumerator<ITSObservationProxy>
  {
    private IObservationVector parent;
    private int currentIndex;
    private object currentObject;
    public IObservationVectorEnumerator(IObservationVector collection) {
      parent = collection;
      // An index of -1 means the enumerator sits before the first element, and Current throws
      // until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ITSObservationProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > parent.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ITSObservationProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-safe iterator MoveNext
    public bool MoveNext() {
      int size = parent.Count;
      // Count is read again on every step. With two elements, the calls yield indices 0 and 1,
      // then return false and leave currentIndex at 1.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = parent[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  global::System.Collections.Generic.IEnumerator<ITSObservationProxy> global::System.Collections.Generic.IEnumerable<ITSObservationProxy>.GetEnumerator() {
    return new IObservationVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IObservationVectorEnumerator(this);
  }

  public uint size() {
    uint ret = NativeBridge.IObservationVector_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public ITSObservationProxy getitem(int index) {
    IntPtr cPtr = NativeBridge.IObservationVector_getitem(swigCPtr, index);
    // Elements are wrapped without ownership, so disposing a returned proxy leaves the element in
    // the vector.
    ITSObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITSObservationProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public IObservationVector() : this(NativeBridge.new_IObservationVector(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
