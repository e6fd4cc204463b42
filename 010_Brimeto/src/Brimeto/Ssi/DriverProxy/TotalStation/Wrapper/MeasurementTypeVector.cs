/*
 * Exposes a native list of measurement types as a read-only, enumerable managed collection. Count
 * and the indexer forward to size and getitem, which pass swigCPtr to NativeBridge and rethrow any
 * exception pending in NativeBridge.ExceptionDispatcher. The nested enumerator keeps a reference
 * to the vector and fetches one item per MoveNext through the indexer, so every step is a native
 * call and only the current item is cached. Dispose frees the native list only when swigCMemOwn is
 * set.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

public class MeasurementTypeVector : IDisposable, global::System.Collections.Generic.IEnumerable<MeasurementTypeProxy>, global::System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false this wrapper only borrows the native list and never deletes it;
  /// HandleRef ties the pointer to this object so the wrapper is not collected while a native call
  /// is running.
  /// </summary>
  internal MeasurementTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(MeasurementTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_MeasurementTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public MeasurementTypeProxy this[int index]  {
      get {
        return getitem(index);
      }
    }

    /// <summary>
    /// size is unsigned, and the cast to int turns a size above int.MaxValue into a negative
    /// number.
    /// </summary>
    public int Count {
      get {
        return (int)size();
      }
    }

    global::System.Collections.Generic.IEnumerator<MeasurementTypeProxy> global::System.Collections.Generic.IEnumerable<MeasurementTypeProxy>.GetEnumerator() {
      return new MeasurementTypeVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new MeasurementTypeVectorEnumerator(this);
    }

    public MeasurementTypeVectorEnumerator GetEnumerator() {
      return new MeasurementTypeVectorEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class MeasurementTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<MeasurementTypeProxy>, global::System.Collections.IEnumerator {
      private MeasurementTypeVector collectionRef;
      private int currentIndex;
      private object currentObject;
      
      public MeasurementTypeVectorEnumerator(MeasurementTypeVector collection) {
        this.collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
      }
    
      // Type-safe iterator Current
      public MeasurementTypeProxy Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          // Once MoveNext has returned false the index stays on the last item, so this fires only
          // if the native list has shrunk below currentIndex + 1.
          if (currentIndex > this.collectionRef.Count - 1)
            throw new InvalidOperationException("Enumeration finished.");
          return (MeasurementTypeProxy)this.currentObject;
        }
      }
      
      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }
      
      /// <summary>
      /// Count is read anew on every call. For three items the index goes -1, 0, 1, 2; the fourth
      /// call finds 3 &lt; 3 false, returns false and leaves the index at 2.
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
    uint ret = NativeBridge.MeasurementTypeVector_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The index reaches native code with no managed range check, and the returned int is cast to the
  /// enum without validation, so any value passes through.
  /// </summary>
  public MeasurementTypeProxy getitem(int index) {
    int ret = NativeBridge.MeasurementTypeVector_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (MeasurementTypeProxy)ret;
  }

  public MeasurementTypeVector() : this(NativeBridge.new_MeasurementTypeVector(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
