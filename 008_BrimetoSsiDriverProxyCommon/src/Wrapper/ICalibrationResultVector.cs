/*
 * Wraps a native vector of calibration results behind a pointer handle so callers can read it by
 * index or enumerate it with foreach. Count and the indexer each make one native call (size or
 * getitem), then check for an exception raised on the native side and rethrow it in C#. The
 * enumerator reads Count again on every MoveNext and fetches one element per step through the
 * indexer. Elements are wrapped with the ownership flag false, and Dispose deletes the native
 * vector only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Collections.Generic;

public class ICalibrationResultVector : IEnumerable<ICalibrationResultProxy>
    , IEnumerable
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; the pointer constructor sets it from its
  /// argument, and the parameterless constructor sets it to true.
  /// </summary>
  protected bool swigCMemOwn;

  public ICalibrationResultVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationResultVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a C#
    // null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose, including the one
          // from the finalizer, does not delete the vector twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationResultVector(swigCPtr);
        }
        // A zero handle marks the wrapper as disposed, and later calls skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ICalibrationResultProxy this[int index] {
    get {
      return getitem(index);
    } 
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int here.
      return (int)size();
    } 
  }

  public ICalibrationResultVectorEnumerator GetEnumerator() {
    return new ICalibrationResultVectorEnumerator(this);
  }

  IEnumerator<ICalibrationResultProxy> IEnumerable<ICalibrationResultProxy>.GetEnumerator() {
    return new ICalibrationResultVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ICalibrationResultVectorEnumerator(this);
  }

  public sealed class ICalibrationResultVectorEnumerator : System.Collections.Generic.IEnumerator<ICalibrationResultProxy>
      , System.IDisposable
      , System.Collections.IEnumerator {
    private ICalibrationResultVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ICalibrationResultVectorEnumerator(ICalibrationResultVector collection) {
      collectionRef = collection;
      // An index of -1 means the enumerator is before the first element, so Current throws until
      // MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    public ICalibrationResultProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read live, so if the vector shrinks after a MoveNext, Current reports the
        // enumeration as finished.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ICalibrationResultProxy)currentObject;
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
      // Example with size 3: at index 1, 2 < 3 moves to index 2; at index 2, 3 < 3 fails, and the
      // index stays at 2.
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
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

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ICalibrationResultVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICalibrationResultProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationResultVector_getitem(swigCPtr, index);
    // A zero native pointer becomes a null element.
    ICalibrationResultProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native vector and takes ownership of it, so Dispose or the finalizer will delete
  /// it.
  /// </summary>
  public ICalibrationResultVector() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationResultVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
