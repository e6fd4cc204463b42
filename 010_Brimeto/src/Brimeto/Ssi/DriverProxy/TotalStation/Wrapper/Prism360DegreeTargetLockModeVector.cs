/*
 * Presents a native list of 360-degree prism target-lock modes as a read-only managed collection
 * that foreach can walk. Count and the indexer call size and getitem, and each of those makes one
 * NativeBridge call on swigCPtr followed by a check that rethrows any exception pending in
 * NativeBridge.ExceptionDispatcher. The nested enumerator asks the vector for its count and the
 * next item on every step. The native list is deleted on Dispose or finalization only if this
 * wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

public class Prism360DegreeTargetLockModeVector : IDisposable, global::System.Collections.Generic.IEnumerable<Prism360DegreeTargetLockModeProxy>, global::System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false the wrapper only references a native list owned elsewhere. In that
  /// case Dispose drops the handle without deleting the list.
  /// </summary>
  internal Prism360DegreeTargetLockModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null vector yields a zero handle, so NativeBridge receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static HandleRef GetHandle(Prism360DegreeTargetLockModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Prism360DegreeTargetLockModeVector() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two concurrent calls from deleting twice. Clearing the owner flag and zeroing
  /// the handle make every later call a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_Prism360DegreeTargetLockModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public Prism360DegreeTargetLockModeProxy this[int index]  {
      get {
        return getitem(index);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    global::System.Collections.Generic.IEnumerator<Prism360DegreeTargetLockModeProxy> global::System.Collections.Generic.IEnumerable<Prism360DegreeTargetLockModeProxy>.GetEnumerator() {
      return new Prism360DegreeTargetLockModeVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new Prism360DegreeTargetLockModeVectorEnumerator(this);
    }

    public Prism360DegreeTargetLockModeVectorEnumerator GetEnumerator() {
      return new Prism360DegreeTargetLockModeVectorEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class Prism360DegreeTargetLockModeVectorEnumerator : global::System.Collections.Generic.IEnumerator<Prism360DegreeTargetLockModeProxy>, global::System.Collections.IEnumerator {
      private Prism360DegreeTargetLockModeVector collectionRef;
      private int currentIndex;
      private object currentObject;
      
      /// <summary>
      /// Starts before the first item at index -1. Current throws until MoveNext succeeds, and
      /// Reset and Dispose both return to this state.
      /// </summary>
      public Prism360DegreeTargetLockModeVectorEnumerator(Prism360DegreeTargetLockModeVector collection) {
        this.collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
      }
    
      // Type-safe iterator Current
      public Prism360DegreeTargetLockModeProxy Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > this.collectionRef.Count - 1)
            throw new InvalidOperationException("Enumeration finished.");
          return (Prism360DegreeTargetLockModeProxy)this.currentObject;
        }
      }
      
      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }
      
      /// <summary>
      /// For an empty list size is 0, so 0 &lt; 0 fails and a foreach body never runs. Otherwise
      /// each success fetches the next item through the indexer, costing one native call per step
      /// plus the size call.
      /// </summary>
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

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }
  
  public uint size() {
    uint ret = NativeBridge.Prism360DegreeTargetLockModeVector_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The native result is an int cast straight to the enum, so values outside the declared members
  /// are returned unchanged. The index is not range-checked on the managed side.
  /// </summary>
  public Prism360DegreeTargetLockModeProxy getitem(int index) {
    int ret = NativeBridge.Prism360DegreeTargetLockModeVector_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (Prism360DegreeTargetLockModeProxy)ret;
  }

  public Prism360DegreeTargetLockModeVector() : this(NativeBridge.new_Prism360DegreeTargetLockModeVector(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
