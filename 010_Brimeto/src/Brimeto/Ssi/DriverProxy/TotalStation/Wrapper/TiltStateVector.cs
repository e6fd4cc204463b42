/*
 * Gives .NET code read-only, enumerable access to a native vector of tilt-state values. A wrapper
 * keeps the native handle and an ownership flag. Dispose and the finalizer share one release path
 * that deletes the vector only if it is owned. Element reads and the size go through NativeBridge,
 * and any pending native exception is rethrown before the value is used. The nested enumerator
 * walks by index and asks for Count on each step, so it sees the vector as it is at that moment.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

public class TiltStateVector : IEnumerable<TiltStateProxy>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native vector; wrappers built over a borrowed pointer pass
  /// false and leave it alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal TiltStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls receive a zero handle in place of a null wrapper.
  /// </summary>
  internal static HandleRef GetCPtr(TiltStateVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltStateVector() {
    Dispose();
  }

  /// <summary>
  /// Deletes at most once: the flag is cleared before the delete, and the handle is zeroed so that
  /// repeat calls skip the block.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_TiltStateVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TiltStateProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Each read crosses to native code and casts the unsigned size to int.
      return (int)size();
    }
  }

  IEnumerator<TiltStateProxy> IEnumerable<TiltStateProxy>.GetEnumerator() {
    return new TiltStateVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TiltStateVectorEnumerator(this);
  }

  public TiltStateVectorEnumerator GetEnumerator() {
    return new TiltStateVectorEnumerator(this);
  }

  public sealed class TiltStateVectorEnumerator : IEnumerator<TiltStateProxy>, IDisposable, System.Collections.IEnumerator {
    private TiltStateVector collectionRef;
    /// <summary>
    /// -1 marks the position before the first element.
    /// </summary>
    private int currentIndex;
    private object currentObject;

    public TiltStateVectorEnumerator(TiltStateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public TiltStateProxy Current {
      get {
      // Guards reads before MoveNext and past the live end of the vector.
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      if (currentIndex > collectionRef.Count - 1)
        throw new InvalidOperationException("Enumeration finished.");
      return (TiltStateProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For an empty vector, 0 < 0 fails at once, so MoveNext returns false on its first call and
      // Current keeps throwing.
      bool moveOkay = (currentIndex + 1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        // The value is cached here, so Current does not call native code again.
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

  }

  public uint size() {
    uint ret = NativeBridge.TiltStateVector_size(swigCPtr);
    // The dispatcher check must come straight after the native call, or a fault would go
    // unreported and a meaningless size returned.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public TiltStateProxy getitem(int index) {
    int ret = NativeBridge.TiltStateVector_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // The native int is cast to the enum as is.
    return (TiltStateProxy)ret;
  }

  /// <summary>
  /// Creates a native vector owned by this wrapper and rethrows any fault from its creation.
  /// </summary>
  public TiltStateVector() : this(NativeBridge.new_TiltStateVector(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
