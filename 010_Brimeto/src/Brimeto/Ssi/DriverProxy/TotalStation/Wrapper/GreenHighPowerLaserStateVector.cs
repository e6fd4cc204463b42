/*
 * Wraps a native vector of green high-power laser states as an enumerable .NET collection. Each
 * call goes through NativeBridge and then checks ExceptionDispatcher, rethrowing any pending
 * native exception on the managed side. Count and the indexer forward to size and getitem. The
 * nested enumerator walks indices 0 to Count-1 through the indexer, so each successful step makes
 * two native calls. Dispose frees the native vector only when this wrapper owns it, and the
 * finalizer runs the same path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class GreenHighPowerLaserStateVector : IDisposable, IEnumerable<GreenHighPowerLaserStateProxy> {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper owns the native vector and Dispose deletes it; it is cleared before
  /// the delete so a second Dispose cannot free it again.
  /// </summary>
  protected bool swigCMemOwn;

  internal GreenHighPowerLaserStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
  /// call throwing NullReferenceException.
  /// </summary>
  internal static HandleRef GetCPtr(GreenHighPowerLaserStateVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GreenHighPowerLaserStateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls so an owned native vector is deleted at most
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_GreenHighPowerLaserStateVector(swigCPtr);
        }
        // Zeroing the handle makes the check above skip everything on a repeated Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = NativeBridge.GreenHighPowerLaserStateVector_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public GreenHighPowerLaserStateProxy getitem(int index) {
    // No bounds check is made here; an invalid index is left to the native call, and any error it
    // reports surfaces through the ExceptionDispatcher check. The raw int result is cast to the
    // proxy enum.
    int ret = NativeBridge.GreenHighPowerLaserStateVector_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (GreenHighPowerLaserStateProxy)ret;
  }

  public GreenHighPowerLaserStateProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// The uint size is cast to int, so a size above int.MaxValue would come out negative.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  #region IEnumerable
    IEnumerator<GreenHighPowerLaserStateProxy> IEnumerable<GreenHighPowerLaserStateProxy>.GetEnumerator()
    {
        return new GreenHighPowerLaserStateVectorEnumerator(this);
    }

    IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return new GreenHighPowerLaserStateVectorEnumerator(this);
    }

    /// <summary>
    /// Returning the concrete enumerator type lets foreach bind to it directly rather than through
    /// the interface.
    /// </summary>
    public GreenHighPowerLaserStateVectorEnumerator GetEnumerator()
    {
        return new GreenHighPowerLaserStateVectorEnumerator(this);
    }

        // Type-safe enumerator
    public sealed class GreenHighPowerLaserStateVectorEnumerator : System.Collections.Generic.IEnumerator<GreenHighPowerLaserStateProxy>
    {
        private GreenHighPowerLaserStateVector collectionRef;
        private int currentIndex;
        private object currentObject;
    
        public GreenHighPowerLaserStateVectorEnumerator(GreenHighPowerLaserStateVector collection)
        {
            collectionRef = collection;
            // -1 marks the position before the first element; Current throws until MoveNext
            // succeeds.
            currentIndex = -1;
            currentObject = null;
        }
    
        // Type-safe iterator Current
        public GreenHighPowerLaserStateProxy Current
        {
            get
            {
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                // The index is checked against the live Count, so if the native vector shrinks,
                // Current throws even though a cached object remains.
                if (currentIndex > collectionRef.Count - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                return (GreenHighPowerLaserStateProxy)currentObject;
            }
        }
    
        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }
    
        public bool MoveNext()
        {
            // Count is re-read on every step, so a change in the native vector's size during
            // enumeration moves the end point. With Count 3, indices 0, 1 and 2 are read, and the
            // fourth MoveNext returns false because 3 < 3 fails.
            int size = collectionRef.Count;
            bool moveOkay = (currentIndex+1 < size);
            if (moveOkay)
            {
                currentIndex++;
                currentObject = collectionRef[currentIndex];
            }
            return moveOkay;
        }
    
        public void Reset()
        {
            currentIndex = -1;
            currentObject = null;
        }

        /// <summary>
        /// Only the position is reset; the enumerator holds no native resource of its own.
        /// </summary>
        public void Dispose() {
          currentIndex = -1;
          currentObject = null;
        }
    }

  #endregion

  /// <summary>
  /// Creates a new native vector that this wrapper owns (cMemoryOwn true), so Dispose or the
  /// finalizer will delete it.
  /// </summary>
  public GreenHighPowerLaserStateVector() : this(NativeBridge.new_GreenHighPowerLaserStateVector(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
