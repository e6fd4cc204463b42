/*
 * Wraps a native vector of ResolutionProxy items in a managed class that can be disposed and
 * enumerated. Reads through size, getitem, Count or the indexer pass the stored handle to
 * NativeMethods, then rethrow any exception that NativeMethods.ExceptionGuard reports as pending.
 * ResolutionVectorEnumerator walks the items by index and re-reads Count on every MoveNext.
 * Dispose, called directly or from the finalizer, deletes the native object only when this wrapper
 * owns it, and then zeroes the handle.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CaptureParameters;
public class ResolutionVector : IDisposable, IEnumerable<ResolutionProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// When cMemoryOwn is false, Dispose releases the handle without deleting the native vector.
  /// </summary>
  internal ResolutionVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
  /// the code throwing here.
  /// </summary>
  internal static HandleRef GetCPointer(ResolutionVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ResolutionVector() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ResolutionVector(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose call, including the finalizer's, skip the
        // native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed explicitly, the finalizer no longer runs Dispose a second time.
      GC.SuppressFinalize(this);
    }
  }

  public ResolutionProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  IEnumerator<ResolutionProxy> IEnumerable<ResolutionProxy>.GetEnumerator() {
    return new ResolutionVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ResolutionVectorEnumerator(this);
  }

  public ResolutionVectorEnumerator GetEnumerator() {
    return new ResolutionVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class ResolutionVectorEnumerator : System.Collections.Generic.IEnumerator<ResolutionProxy>, IEnumerator {
    private ResolutionVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ResolutionVectorEnumerator(ResolutionVector collection) {
      collectionRef = collection;
      // Index -1 means the enumerator is before the first item, and the first MoveNext moves it to
      // 0.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ResolutionProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (ResolutionProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With Count 3 and currentIndex 2, the test 3 < 3 fails, so MoveNext returns false and the
      // index stays at 2.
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

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// The new empty native vector is owned by this wrapper, so Dispose deletes it.
  /// </summary>
  public ResolutionVector() : this(NativeMethods.new_ResolutionVector(), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  public uint size() {
    uint ret = NativeMethods.ResolutionVector_size(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public ResolutionProxy getitem(int index) {
    // Native failures come back through the pending flag checked after the call, not through the
    // return value.
    ResolutionProxy ret = (ResolutionProxy)NativeMethods.ResolutionVector_getitem(swigCPtr, index);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public int Count {
    get {
      // The uint from size() is narrowed to int to fit the Count and indexer signatures.
      return (int)size();
    }
  }

}

}
