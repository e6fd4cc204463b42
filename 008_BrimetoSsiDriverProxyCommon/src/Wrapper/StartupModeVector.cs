/*
 * Wraps a native vector of startup modes as a read-only, enumerable .NET collection. Each member
 * hands the held native pointer to a native function and then rethrows any exception the native
 * side left pending. Count and the indexer go through size and getitem, and the nested enumerator
 * walks indices upward from -1, re-reading Count on every step. Native memory is released in
 * Dispose only when this wrapper owns it, whether Dispose is called directly or from the
 * finalizer.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StartupModeVector : IDisposable, IEnumerable<StartupModeProxy> {
  /// <summary>
  /// Native vector address; HandleRef keeps this wrapper reachable for the length of each native
  /// call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native vector; the parameterless constructor sets
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  public StartupModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StartupModeVector obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // a NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StartupModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Clearing the ownership flag before deleting, then zeroing the handle, makes any later
      // call, including the finalizer's, skip the delete.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_StartupModeVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public StartupModeVector() : this(BrimetoSsiCommonPINVOKE.new_StartupModeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.StartupModeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StartupModeProxy getitem(int index) {
    int ret = BrimetoSsiCommonPINVOKE.StartupModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native side returns a plain int, which is cast to the enum without checking that it
    // names a member.
    return (StartupModeProxy)ret;
  }

  public StartupModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public StartupModeVectorEnumerator GetEnumerator() {
    return new StartupModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class StartupModeVectorEnumerator : IEnumerator<StartupModeProxy>, System.Collections.IEnumerator
    {
    private StartupModeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public StartupModeVectorEnumerator(StartupModeVector collection) {
      collectionRef = collection;
      // An index of -1 marks "before the first element", which Current rejects until MoveNext has
      // succeeded once.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public StartupModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (StartupModeProxy)currentObject;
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
      // Example with Count 2: index -1 moves to 0, then to 1; the third call sees 2 < 2 false and
      // returns false with the index left at 1.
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
    /// Only the index and cached item are reset; the enumerator holds no native resource of its
    /// own.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  } // type-safe enumerator

    System.Collections.Generic.IEnumerator<StartupModeProxy> System.Collections.Generic.IEnumerable<StartupModeProxy>.GetEnumerator() {
      return new StartupModeVectorEnumerator(this);
    }

   	IEnumerator IEnumerable.GetEnumerator() {
      return new StartupModeVectorEnumerator(this);
    }
}

}
