/*
 * Exposes a native vector of connection parameter types to C# as a read-only, enumerable
 * collection. Count and the indexer forward to size and getitem, which each make one native call
 * and then rethrow any error left in SWIGPendingException. The nested enumerator walks the vector
 * by index through those same members, so every step is a native round trip. The wrapper deletes
 * the native vector on Dispose or finalization only when it was constructed as its owner.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  
#pragma warning disable 1591

public class ConnectionParameterTypeVector : IEnumerable<ConnectionParameterTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ConnectionParameterTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConnectionParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed, so a second call only suppresses
      // finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ConnectionParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ConnectionParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    } 
  }

  /// <summary>
  /// The native size is unsigned, and a value above int.MaxValue would become negative through the
  /// unchecked cast.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    } 
  }

  IEnumerator<ConnectionParameterTypeProxy> IEnumerable<ConnectionParameterTypeProxy>.GetEnumerator() {
    return new ConnectionParameterTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ConnectionParameterTypeVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public, concretely typed overload rather than to the interface versions.
  /// </summary>
  public ConnectionParameterTypeVectorEnumerator GetEnumerator() {
    return new ConnectionParameterTypeVectorEnumerator(this);
  }

  public sealed class ConnectionParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<ConnectionParameterTypeProxy>, System.IDisposable, System.Collections.IEnumerator
  {
    private ConnectionParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ConnectionParameterTypeVectorEnumerator(ConnectionParameterTypeVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ConnectionParameterTypeProxy Current {
      get {
        // currentIndex is -1 until the first successful MoveNext, and it returns to -1 after Reset
        // or Dispose.
        if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
        // A false MoveNext leaves currentIndex on the last element, so this throws only if the
        // vector shrank below the current position. For example, with two items Current still
        // yields the item at index 1 after MoveNext returns false.
        if (currentIndex > collectionRef.Count - 1)
        throw new InvalidOperationException("Enumeration finished.");
        return (ConnectionParameterTypeProxy)currentObject;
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
      // Count is read again on every step, so items added to the vector during enumeration are
      // visited.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay)
      {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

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
    uint ret = BrimetoSsiCommonPINVOKE.ConnectionParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectionParameterTypeProxy getitem(int index) {
    // The native value is cast straight to the enum type without a range check.
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.ConnectionParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns and so deletes on disposal.
  /// </summary>
  public ConnectionParameterTypeVector() : this(BrimetoSsiCommonPINVOKE.new_ConnectionParameterTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

#pragma warning restore 1591
}
