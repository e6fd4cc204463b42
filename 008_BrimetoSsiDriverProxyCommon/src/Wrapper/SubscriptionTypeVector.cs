/*
 * Presents a native vector of subscription types as a read-only .NET collection that can be used
 * in foreach. Every query passes the native pointer to a native function, then raises any
 * exception the native call left pending. The indexer and Count are thin layers over getitem and
 * size, and the nested enumerator builds on them, re-reading Count on each move. Dispose frees the
 * native vector only if this wrapper owns it; the finalizer calls the same Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class SubscriptionTypeVector : IDisposable, IEnumerable<SubscriptionTypeProxy> {
  /// <summary>
  /// Native address of the vector, held in a HandleRef so the wrapper is not collected during a
  /// native call using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only when this wrapper allocated or was handed ownership of the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriptionTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriptionTypeVector obj) {
    // A null argument yields a zero handle, which native functions see as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SubscriptionTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is dropped before the delete and the handle zeroed after, so a second Dispose or
      // the finalizer will not delete again.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_SubscriptionTypeVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Stops the finalizer from running once Dispose has already been called.
      GC.SuppressFinalize(this);
    }
  }

  public SubscriptionTypeVector() : this(BrimetoSsiCommonPINVOKE.new_SubscriptionTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.SubscriptionTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SubscriptionTypeProxy getitem(int index) {
    int ret = BrimetoSsiCommonPINVOKE.SubscriptionTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to the enum; values outside its named members are passed
    // through unchanged.
    return (SubscriptionTypeProxy)ret;
  }

  public SubscriptionTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native size is an unsigned count converted to int for the collection interface.
      return (int)size();
    }
  }

  public SubscriptionTypeVectorEnumerator GetEnumerator() {
    return new SubscriptionTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class SubscriptionTypeVectorEnumerator : IEnumerator<SubscriptionTypeProxy>, System.Collections.IEnumerator
    {
    private SubscriptionTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public SubscriptionTypeVectorEnumerator(SubscriptionTypeVector collection) {
      collectionRef = collection;
      // Starting at -1 means Current throws until the first successful MoveNext.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public SubscriptionTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Checked against the live Count, so shrinking the native vector during enumeration can
        // turn a valid position into "finished".
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (SubscriptionTypeProxy)currentObject;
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
      // With Count 3 the index goes -1, 0, 1, 2; the fourth call fails because 3 < 3 is false,
      // leaving the index at 2.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // Each step fetches the element through the indexer, that is, one native getitem call per
        // item.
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
  } // type-safe enumerator

    System.Collections.Generic.IEnumerator<SubscriptionTypeProxy> System.Collections.Generic.IEnumerable<SubscriptionTypeProxy>.GetEnumerator() {
      return new SubscriptionTypeVectorEnumerator(this);
    }

   	IEnumerator IEnumerable.GetEnumerator() {
      return new SubscriptionTypeVectorEnumerator(this);
    }
}

}
