/*
 * Wraps a native vector of disconnect-mode values, reached through a pointer handle, and exposes
 * read-only indexed access, a count and foreach enumeration. Each native call passes the stored
 * handle to BrimetoSsiCommonPINVOKE and then rethrows any exception the native side left pending.
 * The nested enumerator reads Count and the indexer again on every step, so it follows the
 * vector's current size. Dispose, whether called directly or by the finalizer, deletes the native
 * vector only when this wrapper owns it, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
public class DisconnectModeVector : IDisposable, IEnumerable<DisconnectModeProxy>, IEnumerable {
  HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector. It is cleared before the deletion, so a second
  /// Dispose never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  public DisconnectModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing vector can be passed to native calls without a
  /// separate null check.
  /// </summary>
  public static HandleRef getCPtr(DisconnectModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DisconnectModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_DisconnectModeVector(swigCPtr);
      }
      // The handle is zeroed even when this wrapper does not own the memory, so later calls pass a
      // zero pointer rather than a stale one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public DisconnectModeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Narrows the native unsigned size to int. size() rethrows any pending native exception
      // first.
      return (int)size();
    }
  }

	IEnumerator<DisconnectModeProxy> IEnumerable<DisconnectModeProxy>.GetEnumerator() {
		return new DisconnectModeVectorEnumerator(this);
	}

	IEnumerator IEnumerable.GetEnumerator() {
		return new DisconnectModeVectorEnumerator(this);
	}

	public DisconnectModeVectorEnumerator GetEnumerator() {
		return new DisconnectModeVectorEnumerator(this);
	}

  // Type-safe enumerator
  public sealed class DisconnectModeVectorEnumerator : IEnumerator<DisconnectModeProxy>, System.Collections.IEnumerator
  {
	private DisconnectModeVector collectionRef;
	private int currentIndex;
	private object currentObject;
	public DisconnectModeVectorEnumerator(DisconnectModeVector collection) {
	  collectionRef = collection;
	  currentIndex = -1;
	  currentObject = null;
	}

	// Type-safe iterator Current
	public DisconnectModeProxy Current {
	  get {
		if (currentIndex == -1)
		  throw new InvalidOperationException("Enumeration not started.");
		// Compares against the live Count, so if the vector shrinks after MoveNext, Current throws
		// instead of returning the cached item.
		if (currentIndex > collectionRef.Count - 1)
		  throw new InvalidOperationException("Enumeration finished.");
		return (DisconnectModeProxy)currentObject;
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
	  // Example: with Count 2 and currentIndex 1, the test 2 < 2 fails, so MoveNext returns false
	  // and the index stays at 1.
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
  public void Dispose() { currentIndex = -1; currentObject = null; }
}


  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.DisconnectModeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DisconnectModeProxy getitem(int index) {
    DisconnectModeProxy ret = (DisconnectModeProxy)BrimetoSsiCommonPINVOKE.DisconnectModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DisconnectModeVector() : this(BrimetoSsiCommonPINVOKE.new_DisconnectModeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
