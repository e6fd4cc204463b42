/*
 * Presents a native vector of calibration steps as a read-only managed sequence. Count and the
 * indexer each call into native code, and the nested enumerator walks indices from 0 up to the
 * current Count. Items come back as non-owning ICalibrationStepProxy wrappers, so disposing an
 * item never frees the native step. The native storage is deleted on Dispose only when the vector
 * was created by the parameterless constructor or passed in with ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationStepVector : IEnumerable<ICalibrationStepProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICalibrationStepVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStepVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ICalibrationStepProxy this[int index]  {
      get {
        return getitem(index);
      }
  }

  public int Count {
    get {
      // The unsigned native size is cast to int. Each read is a native call, so a loop that tests
      // Count pays one call per check.
      return (int)size();
    }
  }

  IEnumerator<ICalibrationStepProxy> IEnumerable<ICalibrationStepProxy>.GetEnumerator() {
    return new ICalibrationStepVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ICalibrationStepVectorEnumerator(this);
  }

  /// <summary>
  /// This public, strongly typed overload lets foreach bind to the concrete enumerator without
  /// going through the interfaces.
  /// </summary>
  public ICalibrationStepVectorEnumerator GetEnumerator() {
    return new ICalibrationStepVectorEnumerator(this);
  }

  public sealed class ICalibrationStepVectorEnumerator : IEnumerator<ICalibrationStepProxy>, System.IDisposable, IEnumerator {
    private ICalibrationStepVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ICalibrationStepVectorEnumerator(ICalibrationStepVector collection) {
      collectionRef = collection;
      currentObject = null;
      // -1 marks the position before the first element. The first MoveNext advances it to 0.
      currentIndex = -1;
    }

    public ICalibrationStepProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Checked against the live Count. A failed MoveNext leaves the index unchanged: with Count
        // 3, the index stays at 2 after the fourth MoveNext, so Current still returns the last
        // item. It throws only if the vector has shrunk since then.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (ICalibrationStepProxy)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is re-read on every step, so items appended during enumeration are also visited.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) ? true : false;
      if (moveOkay) {
          currentIndex++;
          // The item is fetched once here and cached, so reading Current makes no native call.
          currentObject = collectionRef[currentIndex];      
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

	/// <summary>
	/// Only resets the position. The vector being enumerated is not disposed.
	/// </summary>
	public void Dispose()
	{
      currentIndex = -1 ;
      currentObject = null;
	}
   }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ICalibrationStepVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICalibrationStepProxy getitem(int index) {
    System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepVector_getitem(swigCPtr, index);
    // A zero pointer yields null, and other results become non-owning wrappers. Out-of-range
    // indices are left to the native getitem, and any error it reports is rethrown below.
    ICalibrationStepProxy ret = (cPtr == System.IntPtr.Zero) ? null : new ICalibrationStepProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native vector owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public ICalibrationStepVector() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationStepVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
