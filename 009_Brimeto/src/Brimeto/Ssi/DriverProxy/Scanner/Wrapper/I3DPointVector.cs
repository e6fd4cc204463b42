/*
 * Presents a native vector of 3D points as a read-only enumerable collection of point proxies.
 * Count and the indexer go through size and getitem, which call native code and rethrow any error
 * the native side flags. Each element is handed out as a new proxy that does not own the native
 * point, while the vector wrapper deletes the native vector on disposal only if it owns it. The
 * nested enumerator fetches elements by index and reads Count again on every step.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class I3DPointVector : IEnumerable<global::Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; Dispose clears it before the native delete, so the vector
  /// is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal I3DPointVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(I3DPointVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer frees an owned native vector if Dispose was never called.
  /// </summary>
  ~I3DPointVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Scanning.NativeMethods.CSharp_delete_I3DPointVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public global::Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned native size is cast to int, and the enumerator compares its indices against
      // this value.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<global::Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy> System.Collections.Generic.IEnumerable<global::Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy>.GetEnumerator() {
    return new I3DPointVectorEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new I3DPointVectorEnumerator(this);
  }

  public I3DPointVectorEnumerator GetEnumerator() {
    return new I3DPointVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class I3DPointVectorEnumerator : System.Collections.Generic.IEnumerator<global::Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy>, System.IDisposable, System.Collections.IEnumerator {
    private I3DPointVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public I3DPointVectorEnumerator(I3DPointVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public global::Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy Current { 
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy)currentObject;
      } 
    }

    // IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-safe IEnumerator.MoveNext()
    public bool MoveNext() {
      int size = collectionRef.Count;
      // The bound comes from a fresh Count each time, so elements added or removed natively
      // between steps change where iteration stops.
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

    #region IDisposable Support
    public void Dispose()
    {
    	currentIndex = -1;
    	currentObject = null;
    }
    #endregion
}

  /// <summary>
  /// Creates a new native vector that this wrapper owns and deletes on Dispose.
  /// </summary>
  public I3DPointVector() : this(global::App.Scanning.NativeMethods.CSharp_new_I3DPointVector(), true) {
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
  }

  public uint size() {
    uint ret = global::App.Scanning.NativeMethods.CSharp_I3DPointVector_size(swigCPtr);
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public global::Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy getitem(int index) {
    IntPtr cPtr = global::App.Scanning.NativeMethods.CSharp_I3DPointVector_getitem(swigCPtr, index);
    // A zero pointer becomes null rather than a wrapper. The false ownership flag means disposing
    // the returned proxy never frees the element, and each call builds a new proxy, so two reads
    // of one index give distinct wrapper objects.
    global::Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new global::Brimeto.Ssi.DriverProxy.Common.Wrapper.I3DPointProxy(cPtr, false);
    // The proxy is built before this check; if the native call flagged an error, the proxy is
    // dropped and the exception is thrown instead.
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
    return ret;
  }
	
}

}
