/*
 * Exposes a native vector of int as a read-only .NET enumerable. It holds a native pointer with an
 * ownership flag, and Dispose, also called from the finalizer, frees the native vector only when
 * it is owned, then zeroes the handle so later calls pass a null pointer. size and getitem call
 * NativeBridge and rethrow any fault pending in NativeBridge.ExceptionDispatcher. The nested
 * enumerator steps by index through Count and the indexer.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IntVectorTS : global::System.Collections.Generic.IEnumerable<int>
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntVectorTS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot free
    // the vector partway through a call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IntVectorTS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntVectorTS()  {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IntVectorTS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // size is unsigned, and this cast gives the int Count that the enumerator compares its
      // indices against.
      return (int)size();
    }
  }

  public IntVectorTSEnumerator GetEnumerator() {
    return new IntVectorTSEnumerator(this);
  }
  // Type-safe enumerator
  public sealed class IntVectorTSEnumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::System.Collections.Generic.IEnumerator<int>
  {
    private IntVectorTS parent;
    private int currentIndex;
    /// <summary>
    /// MoveNext boxes each element into this field, and Current unboxes it.
    /// </summary>
    private object currentObject;
    public IntVectorTSEnumerator(IntVectorTS collection) {
      parent = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public int Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // With Count 3 and index 2 this check passes. It throws only when the index has gone past
        // the end, for example after the native vector shrank.
        if (currentIndex > parent.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (int)currentObject;
      }
    }

    // IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-safe iterator MoveNext
    public bool MoveNext() {
      int size = parent.Count;
      // Starting from index -1 with Count 0, the first call returns false, and Current keeps
      // throwing "not started".
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = parent[currentIndex];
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
  }

  global::System.Collections.Generic.IEnumerator<int> global::System.Collections.Generic.IEnumerable<int>.GetEnumerator() {
    return new IntVectorTSEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IntVectorTSEnumerator(this);
  }

  public uint size() {
    uint ret = NativeBridge.IntVectorTS_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public int getitem(int index) {
    int ret = NativeBridge.IntVectorTS_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The public constructor creates a new native vector and owns it.
  /// </summary>
  public IntVectorTS() : this(NativeBridge.new_IntVectorTS(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
