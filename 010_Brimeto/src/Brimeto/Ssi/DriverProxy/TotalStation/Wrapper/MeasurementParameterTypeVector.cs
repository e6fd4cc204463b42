/*
 * Lets .NET code read a native list of measurement parameter types as an enumerable of
 * MeasurementParameterTypeProxy. Each Count or indexer access goes through size and getitem, which
 * call NativeBridge, check NativeBridge.ExceptionDispatcher and convert the native int to the
 * enum. The nested enumerator keeps only a cursor and the last fetched item, pulling each element
 * from the indexer as it advances. Dispose frees the native list once, and only if this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class MeasurementParameterTypeVector : IEnumerable<MeasurementParameterTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(MeasurementParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before vsMeasurementParameters_delete, so a repeated Dispose,
        // including the one from the finalizer, cannot delete the list twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.vsMeasurementParameters_delete(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The index is forwarded to native code without a managed bounds check.
  /// </summary>
  public MeasurementParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<MeasurementParameterTypeProxy> IEnumerable<MeasurementParameterTypeProxy>.GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  public MeasurementParameterTypeVectorEnumerator GetEnumerator() {
    return new MeasurementParameterTypeVectorEnumerator(this);
  }

  public sealed class MeasurementParameterTypeVectorEnumerator : IEnumerator<MeasurementParameterTypeProxy>, IDisposable, System.Collections.IEnumerator {
    private MeasurementParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public MeasurementParameterTypeVectorEnumerator(MeasurementParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public MeasurementParameterTypeProxy Current {
      get {
        if (currentIndex == -1) {
          throw new InvalidOperationException("Enumeration not started.");
        }

        // Count is fetched from native code on every read of Current, so each read also costs a
        // native size call.
        if (currentIndex > collectionRef.Count - 1) {
          throw new InvalidOperationException("Enumeration finished.");
        }

        return (MeasurementParameterTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example with size 2: starting from -1, the first two calls move to 0 and then 1 and return
      // true; on the third call 2 < 2 fails and it returns false.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The fetched value is stored so that Current can return it without another native getitem
        // call.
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
    uint ret = NativeBridge.vsMeasurementParameters_size(swigCPtr);
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public MeasurementParameterTypeProxy getitem(int index) {
    int ret = NativeBridge.vsMeasurementParameters_getitem(swigCPtr, index);
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (MeasurementParameterTypeProxy)ret;
  }

  /// <summary>
  /// Creates a native list owned by this wrapper, which is freed on Dispose or finalization.
  /// </summary>
  public MeasurementParameterTypeVector() : this(NativeBridge.vsMeasurementParameters_create(), true) {
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
