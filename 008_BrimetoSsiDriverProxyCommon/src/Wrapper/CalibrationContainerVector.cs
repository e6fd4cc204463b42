/*
 * Wraps a native vector of calibration containers as a disposable, read-only C# sequence. Every
 * operation passes the stored handle to a BrimetoSsiCommonPINVOKE call and then rethrows any
 * exception the native side left pending. Indexing goes through getitem, Count goes through size,
 * and the nested enumerator walks indices 0 to Count-1 using both. A wrapper built with the owning
 * flag set deletes the native vector once, on Dispose or finalization, and after that its handle
 * is zero.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class CalibrationContainerVector  : IDisposable, IEnumerable<ICalibrationContainerProxy> , IEnumerable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that received the handle is still
  /// running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector; the parameterless constructor passes true, and
  /// callers wrapping an existing pointer choose the value.
  /// </summary>
  protected bool swigCMemOwn;

  public CalibrationContainerVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle so a native call can receive "no vector" instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(CalibrationContainerVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationContainerVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before deleting, so a repeated Dispose or the later finalizer finds
      // nothing left to delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_CalibrationContainerVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Runs even when nothing was deleted, so a wrapper that was disposed explicitly is never
      // finalized.
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CalibrationContainerVector_size(swigCPtr);
    // Native errors are recorded rather than thrown across the boundary; this raises a pending one
    // as a managed exception and discards the returned size.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    #region IEnumerable<ICalibrationContainerProxy> Implementation
    System.Collections.Generic.IEnumerator<ICalibrationContainerProxy> System.Collections.Generic.IEnumerable<ICalibrationContainerProxy>.GetEnumerator() {
        return new CalibrationContainerVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return new CalibrationContainerVectorEnumerator(this);

    }

    /// <summary>
    /// The concretely typed overload lets foreach bind without the interface; each call returns a
    /// fresh enumerator with its own position.
    /// </summary>
    public CalibrationContainerVectorEnumerator GetEnumerator() {
        return new CalibrationContainerVectorEnumerator(this);
    }

    public sealed class CalibrationContainerVectorEnumerator : System.Collections.Generic.IEnumerator<ICalibrationContainerProxy>, System.Collections.IEnumerator {
        private CalibrationContainerVector collectionRef;
        private int currentIndex;
        /// <summary>
        /// Element fetched by MoveNext, so reading Current makes no native call.
        /// </summary>
        private object currentObject;

        public CalibrationContainerVectorEnumerator(CalibrationContainerVector collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
        }

        public ICalibrationContainerProxy Current {
            get {
                if (currentIndex == -1)
                    throw new System.InvalidOperationException("Enumeration not started.");
                    // Count is read again here; because MoveNext never moves past Count-1, this
                    // throws only if the vector shrank after the element was fetched.
                    if (currentIndex > collectionRef.Count - 1)
                        throw new System.InvalidOperationException("Enumeration finished.");
                        return (ICalibrationContainerProxy)currentObject;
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
            // With Count 2, calls move the index from -1 to 0, then from 0 to 1, then return false
            // and leave it at 1; with Count 0 the first call returns false.
            bool moveOkay = (currentIndex+1 < size) && (size > 0);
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

        public void Dispose(){
            currentIndex = -1;
            currentObject = null;
        }
    }
    #endregion

  public CalibrationContainerVector() : this(BrimetoSsiCommonPINVOKE.new_CalibrationContainerVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICalibrationContainerProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.CalibrationContainerVector_getitem(swigCPtr, index);
    // A zero pointer becomes null; otherwise the element is wrapped with ownership flag false, as
    // a borrowed element rather than a new owner.
    ICalibrationContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationContainerProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public ICalibrationContainerProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

    public int Count {
        get {
            return (int)size();
        }
    }

}

}
