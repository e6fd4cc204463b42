/*
 * Presents a native vector of connection types as a read-only C# collection that foreach and LINQ
 * can walk. Count and the indexer are thin layers over size and getitem, each of which calls into
 * native code and then rethrows any error recorded in SWIGPendingException. The nested enumerator
 * keeps only an index and the last fetched item, and it reads through those members at each step.
 * Native memory is freed on Dispose or finalization when the wrapper was built as owner.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  
#pragma warning disable 1591

public class ConnectionTypeVector : IEnumerable<ConnectionTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ConnectionTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which native calls then receive in its place.
  /// </summary>
  public static HandleRef getCPtr(ConnectionTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises concurrent Dispose calls, and zeroing the handle makes every later call
    // skip the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ConnectionTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ConnectionTypeProxy this[int index]  {
    get {
      return getitem(index);
    } 
  }

  /// <summary>
  /// Each read is a native call, so a loop that tests Count repeats that call on every pass.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    } 
  }

  IEnumerator<ConnectionTypeProxy> IEnumerable<ConnectionTypeProxy>.GetEnumerator() {
    return new ConnectionTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ConnectionTypeVectorEnumerator(this);
  }

  public ConnectionTypeVectorEnumerator GetEnumerator() {
    return new ConnectionTypeVectorEnumerator(this);
  }

  public sealed class ConnectionTypeVectorEnumerator : System.Collections.Generic.IEnumerator<ConnectionTypeProxy>, System.IDisposable, System.Collections.IEnumerator
  {
    private ConnectionTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ConnectionTypeVectorEnumerator(ConnectionTypeVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ConnectionTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ConnectionTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current
    {
      get {
        return Current;
      }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      // For an empty vector the size is 0, so the first call compares 0 < 0 and returns false
      // without touching the indexer.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay)
      {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Reset and Dispose both return the enumerator to its unstarted state, so it can be reused
    /// after either one.
    /// </summary>
    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
    }
    
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }

  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ConnectionTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectionTypeProxy getitem(int index) {
    ConnectionTypeProxy ret = (ConnectionTypeProxy)BrimetoSsiCommonPINVOKE.ConnectionTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates an empty native vector owned by this wrapper.
  /// </summary>
  public ConnectionTypeVector() : this(BrimetoSsiCommonPINVOKE.new_ConnectionTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

#pragma warning restore 1591
}
