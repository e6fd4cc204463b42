/*
 * Lets .NET code read a native list of measurement modes as an enumerable. Count and the indexer
 * go through size and getitem, which query NativeBridge on every access and convert the native int
 * to MeasurementModeProxy; nothing is cached on the managed side. The nested enumerator walks
 * indices upward from -1 through the indexer, so each step makes one native size call and one
 * getitem call. Disposal frees the native list only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class MeasurementModeVector : IEnumerable<MeasurementModeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(MeasurementModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.vsMeasurementModes_delete(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The index goes straight to native getitem without a managed bounds check, and any native error
  /// is rethrown after that call.
  /// </summary>
  public MeasurementModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<MeasurementModeProxy> IEnumerable<MeasurementModeProxy>.GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  /// <summary>
  /// This public, strongly typed GetEnumerator lets foreach use the nested enumerator directly
  /// instead of going through the interface methods.
  /// </summary>
  public MeasurementModeVectorEnumerator GetEnumerator() {
    return new MeasurementModeVectorEnumerator(this);
  }

  public sealed class MeasurementModeVectorEnumerator : IEnumerator<MeasurementModeProxy>, IDisposable, System.Collections.IEnumerator {
    private MeasurementModeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public MeasurementModeVectorEnumerator(MeasurementModeVector collection) {
      collectionRef = collection;
      // -1 means "before the first element", so Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    public MeasurementModeProxy Current {
      get {
        if (currentIndex == -1) {
          throw new InvalidOperationException("Enumeration not started.");
        }

        // Count is read again from native code here, so the check uses the current size; for
        // example, currentIndex 2 with a size that is now 2 throws.
        if (currentIndex > collectionRef.Count - 1) {
          throw new InvalidOperationException("Enumeration finished.");
        }

        return (MeasurementModeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // On an empty list size is 0, so the first call returns false and currentIndex stays at -1.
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
    /// Only resets the cursor; the vector itself stays alive and is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeBridge.vsMeasurementModes_size(swigCPtr);
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public MeasurementModeProxy getitem(int index) {
    int ret = NativeBridge.vsMeasurementModes_getitem(swigCPtr, index);
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // The native int is cast without a range check, so values outside the enum's named members
    // pass through unchanged.
    return (MeasurementModeProxy)ret;
  }

  public MeasurementModeVector() : this(NativeBridge.vsMeasurementModes_create(), true) {
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
