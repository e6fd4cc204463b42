/*
 * Exposes a native vector of resolution values as a read-only collection of ResolutionTypeProxy
 * usable with indexing and foreach. Count and the indexer call size and getitem, each of which
 * calls native code and then throws any exception left pending there. Enumeration fetches items
 * one index at a time and keeps the latest in a cached field for Current. Dispose, which the
 * finalizer also calls, deletes the native vector only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Scanning;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
public class ResolutionTypeVector : IEnumerable<ResolutionTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; only when true does Dispose delete the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal ResolutionTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(ResolutionTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ResolutionTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete and the handle replaced by zero after it, so a
      // repeated Dispose deletes nothing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.CSharp_delete_ResolutionTypeVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public ResolutionTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Casting the uint size to int yields a negative Count for vectors larger than int.MaxValue.
      return (int)size();
    }
  }
  
  IEnumerator<ResolutionTypeProxy> IEnumerable<ResolutionTypeProxy>.GetEnumerator() {
    return new ResolutionTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ResolutionTypeVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator type lets foreach use it in preference to the interface
  /// methods.
  /// </summary>
  public ResolutionTypeVectorEnumerator GetEnumerator() {
    return new ResolutionTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class ResolutionTypeVectorEnumerator : IEnumerator<ResolutionTypeProxy>, System.IDisposable, IEnumerator {
    private ResolutionTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ResolutionTypeVectorEnumerator(ResolutionTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ResolutionTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // currentIndex is not advanced past the end by a failed MoveNext, so this throws only if
        // the vector shrank below currentIndex + 1.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (ResolutionTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is queried on each call; with 4 items, four calls succeed at indices 0 to 3 and the
      // fifth returns false, leaving the index at 3.
      int size = collectionRef.Count;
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
    /// Resets the position only and leaves the vector and its native memory as they are.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeMethods.CSharp_ResolutionTypeVector_size(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public ResolutionTypeProxy getitem(int index) {
    ResolutionTypeProxy ret = (ResolutionTypeProxy)NativeMethods.CSharp_ResolutionTypeVector_getitem(swigCPtr, index);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates a new native vector that this wrapper owns and deletes on Dispose.
  /// </summary>
  public ResolutionTypeVector() : this(NativeMethods.CSharp_new_ResolutionTypeVector(), true) {
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

}
}
