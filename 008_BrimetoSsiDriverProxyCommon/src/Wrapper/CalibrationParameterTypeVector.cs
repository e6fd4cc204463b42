/*
 * Exposes a native vector of calibration parameter types to C# as an indexed, enumerable,
 * disposable object. Each member calls into BrimetoSsiCommonPINVOKE with the stored handle and
 * then turns a pending native exception into a thrown managed one. The enumerator reads Count and
 * the indexer on every step, so it always sees the vector's current length rather than a snapshot.
 * Native memory is released only when the owning flag is set, and only once, whether through
 * Dispose or the finalizer.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class CalibrationParameterTypeVector  : IDisposable, IEnumerable<CalibrationParameterTypeProxy> , IEnumerable {
  /// <summary>
  /// The handle every native call receives; HandleRef stops this wrapper from being collected
  /// during such a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose frees the native vector; it is true after the parameterless
  /// constructor and whatever the caller passed otherwise.
  /// </summary>
  protected bool swigCMemOwn;

  public CalibrationParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which lets callers forward an absent vector to native
  /// code.
  /// </summary>
  public static HandleRef getCPtr(CalibrationParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The delete runs only for a non-zero, owned handle, and the flag is cleared first, so a
      // second Dispose or the finalizer cannot delete twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_CalibrationParameterTypeVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Every Dispose suppresses finalization, including calls that deleted nothing.
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CalibrationParameterTypeVector_size(swigCPtr);
    // The native side records errors instead of throwing; a pending one is raised here and the
    // size is not returned.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    #region IEnumerable<CalibrationParameterTypeProxy> Implementation
    System.Collections.Generic.IEnumerator<CalibrationParameterTypeProxy> System.Collections.Generic.IEnumerable<CalibrationParameterTypeProxy>.GetEnumerator() {
        return new CalibrationParameterTypeVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return new CalibrationParameterTypeVectorEnumerator(this);

    }

    /// <summary>
    /// Public overload typed to the concrete enumerator, used directly by foreach; each call starts
    /// a new, independent walk at index -1.
    /// </summary>
    public CalibrationParameterTypeVectorEnumerator GetEnumerator() {
        return new CalibrationParameterTypeVectorEnumerator(this);
    }

    public sealed class CalibrationParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<CalibrationParameterTypeProxy>, System.Collections.IEnumerator {
        private CalibrationParameterTypeVector collectionRef;
        private int currentIndex;
        /// <summary>
        /// Holds the element read during MoveNext, so Current does not reach native code.
        /// </summary>
        private object currentObject;

        public CalibrationParameterTypeVectorEnumerator(CalibrationParameterTypeVector collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
        }

        public CalibrationParameterTypeProxy Current {
            get {
                if (currentIndex == -1)
                    throw new System.InvalidOperationException("Enumeration not started.");
                    // Count is queried again; since MoveNext stops at Count-1, this fires only
                    // when the vector has shrunk below the current index.
                    if (currentIndex > collectionRef.Count - 1)
                        throw new System.InvalidOperationException("Enumeration finished.");
                        return (CalibrationParameterTypeProxy)currentObject;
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
            // For Count 3 the index goes -1, 0, 1, 2, and the fourth call returns false with the
            // index still at 2.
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

  public CalibrationParameterTypeVector() : this(BrimetoSsiCommonPINVOKE.new_CalibrationParameterTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public CalibrationParameterTypeProxy getitem(int index) {
    // The native result is cast straight to the element type, with no pointer check or wrapper
    // object as in a container vector.
    CalibrationParameterTypeProxy ret = (CalibrationParameterTypeProxy)BrimetoSsiCommonPINVOKE.CalibrationParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public CalibrationParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

    /// <summary>
    /// Converts the unsigned native size from size into an int for the enumerator and callers.
    /// </summary>
    public int Count {
        get {
            return (int)size();
        }
    }

}

}
