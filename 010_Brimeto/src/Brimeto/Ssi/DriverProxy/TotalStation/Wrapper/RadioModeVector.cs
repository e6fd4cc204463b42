/*
 * Makes a native list of radio modes readable and enumerable from managed code without copying it.
 * The indexer and Count delegate to getitem and size. Each of those passes swigCPtr to
 * NativeBridge and rethrows any pending native exception from NativeBridge.ExceptionDispatcher.
 * The nested enumerator walks indices from -1 upward through the indexer. It re-reads Count on
 * each step, so it follows the native list's current length. Disposal deletes the native list only
 * when swigCMemOwn is true.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

public class RadioModeVector : IDisposable, global::System.Collections.Generic.IEnumerable<RadioModeProxy>, global::System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RadioModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(RadioModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RadioModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_RadioModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// There is no managed bounds check; the index goes straight to getitem and then to native
    /// code.
    /// </summary>
    public RadioModeProxy this[int index]  {
      get {
        return getitem(index);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    /// <summary>
    /// All three GetEnumerator forms return a fresh enumerator over this vector. The public one
    /// lets foreach bind to the concrete enumerator type.
    /// </summary>
    global::System.Collections.Generic.IEnumerator<RadioModeProxy> global::System.Collections.Generic.IEnumerable<RadioModeProxy>.GetEnumerator() {
      return new RadioModeVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new RadioModeVectorEnumerator(this);
    }

    public RadioModeVectorEnumerator GetEnumerator() {
      return new RadioModeVectorEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class RadioModeVectorEnumerator : global::System.Collections.Generic.IEnumerator<RadioModeProxy>, global::System.Collections.IEnumerator {
      private RadioModeVector collectionRef;
      private int currentIndex;
      private object currentObject;
      
      public RadioModeVectorEnumerator(RadioModeVector collection) {
        this.collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
      }
    
      // Type-safe iterator Current
      public RadioModeProxy Current {
        // Checks Count again, so reading Current costs a native size call. It returns the item
        // cached by the last successful MoveNext.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > this.collectionRef.Count - 1)
            throw new InvalidOperationException("Enumeration finished.");
          return (RadioModeProxy)this.currentObject;
        }
      }
      
      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }
      
      public bool MoveNext() {
        int size = this.collectionRef.Count;
        bool moveOkay = (this.currentIndex + 1 < size) ? true : false;
        if (moveOkay) {
          this.currentIndex++;
          this.currentObject = this.collectionRef[this.currentIndex];
        }
        return moveOkay;
      }
      
      public void Reset() {
        this.currentIndex = -1;
        this.currentObject = null;
      }

      /// <summary>
      /// Only resets the position; the enumerator holds no native resource and does not dispose the
      /// vector it walks.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }
  
  public uint size() {
    uint ret = NativeBridge.RadioModeVector_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public RadioModeProxy getitem(int index) {
    int ret = NativeBridge.RadioModeVector_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (RadioModeProxy)ret;
  }

  /// <summary>
  /// Creates a new native list owned by this wrapper. The check after the chained constructor turns
  /// a native failure into a managed exception.
  /// </summary>
  public RadioModeVector() : this(NativeBridge.new_RadioModeVector(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
