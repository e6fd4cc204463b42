/*
 * Presents a native vector of target-type values to .NET as a read-only enumerable collection.
 * Each instance holds a handle to the native object and a flag saying whether this wrapper owns
 * it. An owned vector is freed once, by Dispose or by the finalizer. The indexer, Count and the
 * nested enumerator all go through size and getitem, which call NativeBridge and then rethrow any
 * exception its dispatcher has pending. Count is read from the native side on every access, so
 * enumeration follows the vector's current size.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

public class TargetTypeVector : IEnumerable<TargetTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native vector; the public constructor sets it, and
  /// the internal one takes it from the caller, so a vector passed in with false is never deleted
  /// here.
  /// </summary>
  protected bool swigCMemOwn;

  internal TargetTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can hand either case to a native function
  /// without a null check.
  /// </summary>
  internal static HandleRef GetCPtr(TargetTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TargetTypeVector() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a Dispose running on another thread and the finalizer from both deleting.
  /// Clearing the flag before the delete and zeroing the handle after it make any later call do
  /// nothing but suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_TargetTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TargetTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is cast straight to int.
      return (int)size();
    }
  }

  IEnumerator<TargetTypeProxy> IEnumerable<TargetTypeProxy>.GetEnumerator() {
    return new TargetTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new TargetTypeVectorEnumerator(this);
  }

  public TargetTypeVectorEnumerator GetEnumerator() {
    return new TargetTypeVectorEnumerator(this);
  }

  public sealed class TargetTypeVectorEnumerator : IEnumerator<TargetTypeProxy>, IDisposable, System.Collections.IEnumerator {
    private TargetTypeVector collectionRef;
    /// <summary>
    /// Starts at -1, meaning before the first element; only MoveNext advances it.
    /// </summary>
    private int currentIndex;
    private object currentObject;

    public TargetTypeVectorEnumerator(TargetTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public TargetTypeProxy Current {
      get {
      // Throws before the first MoveNext, and also when the index lies past the Count read now,
      // for example after the vector shrank.
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      if (currentIndex > collectionRef.Count - 1)
        throw new InvalidOperationException("Enumeration finished.");
      return (TargetTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With 3 elements the index goes -1, 0, 1, 2; at 2, 2 + 1 < 3 fails, so false is returned
      // and the index and cached value stay as they were.
      bool moveOkay = (currentIndex + 1 < size) && (size != 0);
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

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }

  }

  public uint size() {
    uint ret = NativeBridge.TargetTypeVector_size(swigCPtr);
    // Failure is reported through the dispatcher rather than through the return value, so this
    // check must follow the call before ret is used.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public TargetTypeProxy getitem(int index) {
    int ret = NativeBridge.TargetTypeVector_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // The native item arrives as an int and is cast to the enum as is.
    return (TargetTypeProxy)ret;
  }

  /// <summary>
  /// Builds a new native vector that this wrapper owns, then surfaces any fault raised while
  /// constructing it.
  /// </summary>
  public TargetTypeVector() : this(NativeBridge.new_TargetTypeVector(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
