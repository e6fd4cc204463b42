namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

/// <summary>
/// Read-only view of a native vector of instrument faces; each element arrives as an int cast to
/// InstrumentFaceProxy.
/// </summary>
public class InstrumentFaceVector : IEnumerable<InstrumentFaceProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InstrumentFaceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~InstrumentFaceVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Guards against the finalizer thread and user code both freeing the native vector.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first ensures a second Dispose cannot repeat the delete.
          swigCMemOwn = false;
          NativeBridge.delete_InstrumentFaceVector(swigCPtr);
        }
        // After this the wrapper holds a null handle; repeated Dispose calls then do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public InstrumentFaceProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Cast of the unsigned native size; counts above int.MaxValue would come out negative.
      return (int)size();
    }
  }

  IEnumerator<InstrumentFaceProxy> IEnumerable<InstrumentFaceProxy>.GetEnumerator() {
    return new InstrumentFaceVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new InstrumentFaceVectorEnumerator(this);
  }

  public InstrumentFaceVectorEnumerator GetEnumerator() {
    return new InstrumentFaceVectorEnumerator(this);
  }

  public sealed class InstrumentFaceVectorEnumerator : IEnumerator<InstrumentFaceProxy>, IDisposable, System.Collections.IEnumerator {
    private InstrumentFaceVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public InstrumentFaceVectorEnumerator(InstrumentFaceVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public InstrumentFaceProxy Current {
      get {
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      // Each Current read queries Count natively, so a vector that shrank after MoveNext also
      // reports finished.
      if (currentIndex > collectionRef.Count - 1)
        throw new InvalidOperationException("Enumeration finished.");
      return (InstrumentFaceProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For an empty vector the index test already fails; size != 0 only makes that case explicit.
      bool moveOkay = (currentIndex + 1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched once here and cached for Current.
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
    uint ret = NativeBridge.InstrumentFaceVector_size(swigCPtr);
    // Errors raised in native code are held by the dispatcher; this check rethrows them as managed
    // exceptions.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public InstrumentFaceProxy getitem(int index) {
    int ret = NativeBridge.InstrumentFaceVector_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (InstrumentFaceProxy)ret;
  }

}

}
