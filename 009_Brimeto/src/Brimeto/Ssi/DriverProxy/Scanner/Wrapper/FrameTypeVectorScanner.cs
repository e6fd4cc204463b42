/*
 * Presents a native vector of frame types as a read-only enumerable collection. Count and the
 * indexer forward to size and getitem, and each of those calls into native code and rethrows any
 * exception the native side has flagged. The nested enumerator walks indices from zero, asking the
 * collection for Count on every step and fetching each item by index, so every step makes fresh
 * native calls. Disposing the collection deletes the native vector only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class FrameTypeVectorScanner : IEnumerable<global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper owns the native vector; Dispose clears it before deleting, so the
  /// delete runs once.
  /// </summary>
  protected bool swigCMemOwn;

  internal FrameTypeVectorScanner(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(FrameTypeVectorScanner obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FrameTypeVectorScanner() {
    Dispose();
  }

  /// <summary>
  /// There is no base Dispose to chain to here; once the handle is zero, further calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Scanning.NativeMethods.CSharp_delete_FrameTypeVectorScanner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native size is unsigned, and an unchecked cast turns values above int.MaxValue
      // negative, for example 3000000000 becomes -1294967296.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy> System.Collections.Generic.IEnumerable<global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy>.GetEnumerator() {
    return new FrameTypeVectorScannerEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new FrameTypeVectorScannerEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public, concretely typed method rather than to the interface versions
  /// above.
  /// </summary>
  public FrameTypeVectorScannerEnumerator GetEnumerator() {
    return new FrameTypeVectorScannerEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class FrameTypeVectorScannerEnumerator : System.Collections.Generic.IEnumerator<global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy>, System.IDisposable, System.Collections.IEnumerator {
    private FrameTypeVectorScanner collectionRef;
    private int currentIndex;
    private object currentObject;

    public FrameTypeVectorScannerEnumerator(FrameTypeVectorScanner collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy Current { 
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again here, so this check trips when the vector no longer has an element
        // at currentIndex, for example index 4 with Count 3.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy)currentObject;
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
      // On an empty vector this is false straight away and currentIndex stays -1, so Current then
      // reports that enumeration has not started.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The item is fetched once per step and cached, so Current returns the same object until
        // the next MoveNext.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    #region IDisposable Support
    /// <summary>
    /// Only the cursor is reset; the collection and its native vector are left untouched.
    /// </summary>
    public void Dispose()
    {
    	currentIndex = -1;
    	currentObject = null;
    }
    #endregion
  }

  public FrameTypeVectorScanner() : this(global::App.Scanning.NativeMethods.CSharp_new_FrameTypeVectorScanner(), true) {
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
  }

  public uint size() {
    uint ret = global::App.Scanning.NativeMethods.CSharp_FrameTypeVectorScanner_size(swigCPtr);
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy getitem(int index) {
    // The native result is cast straight to FrameTypeProxy, and no wrapper or ownership flag is
    // built here, unlike I3DPointVector.getitem; the index is passed on with no managed range
    // check.
    global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy ret = (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy)global::App.Scanning.NativeMethods.CSharp_FrameTypeVectorScanner_getitem(swigCPtr, index);
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
    return ret;
  }

}

}
