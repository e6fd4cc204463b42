/*
 * Presents a native vector of power-source objects as a read-only enumerable of IPowerSourceProxy.
 * The indexer, Count and the enumerator all go through size and getitem, which call into the
 * native side and rethrow any pending exception. The parameterless constructor creates a native
 * vector that this wrapper owns and deletes on disposal, while the elements it hands out are
 * non-owning wrappers.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class IPowerSourceVector : global::System.Collections.Generic.IEnumerable<IPowerSourceProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IPowerSourceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPowerSourceVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPowerSourceVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IPowerSourceVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IPowerSourceProxy this[int index]  {
    get {
      // The index is passed to getitem and on to the native call without a range check here.
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The size is read from the native vector on every access, which lets the enumerator notice
      // when the size changes.
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<IPowerSourceProxy> global::System.Collections.Generic.IEnumerable<IPowerSourceProxy>.GetEnumerator() {
    return new IPowerSourceVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IPowerSourceVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public overload and gets the concrete enumerator type, not the
  /// interface.
  /// </summary>
  public IPowerSourceVectorEnumerator GetEnumerator() {
    return new IPowerSourceVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IPowerSourceVectorEnumerator : System.Collections.Generic.IEnumerator<IPowerSourceProxy>, System.Collections.IEnumerator {
    private IPowerSourceVector collectionRef;
    /// <summary>
    /// -1 means before the first element, and MoveNext advances it only while it stays below Count.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the element fetched by MoveNext, so Current returns that same wrapper without another
    /// native call.
    /// </summary>
    private object currentObject;

    public IPowerSourceVectorEnumerator(IPowerSourceVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public IPowerSourceProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // With Count 3 the index stays at 2 after the last successful MoveNext, so this throws
        // only if the vector later shrank, for example to 2 elements.
        if (currentIndex > this.collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (IPowerSourceProxy)currentObject;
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
      // Count is read again on each call: with 3 elements the calls move the index to 0, 1 and 2,
      // and the fourth returns false, leaving the index at 2.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = this.collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    #region IDisposable Support
	public void Dispose() {
			// Disposing only resets the position the same way as Reset and leaves the vector
			// untouched.
			currentIndex = -1;
			currentObject = null;
	 }
	#endregion

  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.IPowerSourceVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IPowerSourceProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IPowerSourceVector_getitem(swigCPtr, index);
    // Elements are wrapped with ownership set to false, so disposing an element never deletes it
    // on the native side.
    IPowerSourceProxy ret = (cPtr == IntPtr.Zero) ? null : new IPowerSourceProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership set to true, so this wrapper deletes the new
  /// native vector when disposed.
  /// </summary>
  public IPowerSourceVector() : this(BrimetoSsiCommonPINVOKE.new_IPowerSourceVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
