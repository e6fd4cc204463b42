namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
  
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CaptureParameters;

public class WhiteBalanceTypeVector : IDisposable, IEnumerable<WhiteBalanceTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: only an owned vector is deleted when this wrapper is disposed.
  /// </summary>
  protected bool swigCMemOwn;

  internal WhiteBalanceTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(WhiteBalanceTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WhiteBalanceTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Both a non-zero handle and ownership are required; the flag is cleared first so a repeated
      // Dispose does not delete twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.delete_WhiteBalanceTypeVector(swigCPtr);
      }
      // The handle is zeroed whether or not it was owned, and SuppressFinalize keeps the finalizer
      // from calling Dispose again.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public WhiteBalanceTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Each access asks the native side for the size and casts the uint to int.
      return (int)size();
    }
  }

  public WhiteBalanceTypeVectorEnumerator GetEnumerator() {
    return new WhiteBalanceTypeVectorEnumerator(this);
  }

  System.Collections.Generic.IEnumerator<WhiteBalanceTypeProxy> System.Collections.Generic.IEnumerable<WhiteBalanceTypeProxy>.GetEnumerator() {
    return new WhiteBalanceTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator  System.Collections.IEnumerable.GetEnumerator() {
    return new WhiteBalanceTypeVectorEnumerator(this);
  }

  public sealed class WhiteBalanceTypeVectorEnumerator : System.Collections.Generic.IEnumerator<WhiteBalanceTypeProxy>, System.Collections.IEnumerator {
    private WhiteBalanceTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public WhiteBalanceTypeVectorEnumerator(WhiteBalanceTypeVector collection) {
      collectionRef = collection;
      // Starting at -1 puts the enumerator before the first item, so Current throws until MoveNext
      // returns true.
      currentIndex = -1;
      currentObject = null;
    }

    public WhiteBalanceTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (WhiteBalanceTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For two items the index moves to 0, then 1, and the third call returns false since 1 + 1 <
      // 2 fails; the item is fetched through the indexer at each step.
      bool moveOkay = (currentIndex + 1 < size);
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
    uint ret = NativeMethods.WhiteBalanceTypeVector_size(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public WhiteBalanceTypeProxy getitem(int index) {
    WhiteBalanceTypeProxy ret = (WhiteBalanceTypeProxy)NativeMethods.WhiteBalanceTypeVector_getitem(swigCPtr, index);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public WhiteBalanceTypeVector() : this(NativeMethods.new_WhiteBalanceTypeVector(), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}
}
