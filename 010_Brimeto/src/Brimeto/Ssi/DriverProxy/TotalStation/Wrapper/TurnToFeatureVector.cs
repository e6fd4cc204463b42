using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Managed view over a native vector of turn-to features, as a turn-to settings object takes and
/// returns them. Count and the indexer go to native code on every access.
/// </summary>
public class TurnToFeatureVector : global::System.Collections.Generic.IEnumerable<ITurnToFeatureProxy>
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToFeatureVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TurnToFeatureVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToFeatureVector()  {
    Dispose();
  }

  /// <summary>
  /// Repeat calls do nothing once the handle is zeroed. The native vector is deleted only when this
  /// wrapper owns it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_TurnToFeatureVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ITurnToFeatureProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// Narrowing cast from the native unsigned size. A size above int.MaxValue would come out
  /// negative.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public TurnToFeatureVectorEnumerator GetEnumerator() {
    return new TurnToFeatureVectorEnumerator(this);
  }
  // Type-safe enumerator
  public sealed class TurnToFeatureVectorEnumerator : global::System.Collections.IEnumerator, global::System.IDisposable, global::System.Collections.Generic.IEnumerator<ITurnToFeatureProxy>
  {
    private TurnToFeatureVector parent;
    private int currentIndex;
    private object currentObject;
    public TurnToFeatureVectorEnumerator(TurnToFeatureVector collection) {
      parent = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ITurnToFeatureProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Re-checks against the live Count, so a vector that shrank after MoveNext makes Current
        // throw.
        if (currentIndex > parent.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ITurnToFeatureProxy)currentObject;
      }
    }

    // IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-safe iterator MoveNext
    public bool MoveNext() {
      // Each step re-reads the native size and builds a fresh element wrapper through the indexer.
      int size = parent.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = parent[currentIndex];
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

  global::System.Collections.Generic.IEnumerator<ITurnToFeatureProxy> global::System.Collections.Generic.IEnumerable<ITurnToFeatureProxy>.GetEnumerator() {
    return new TurnToFeatureVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TurnToFeatureVectorEnumerator(this);
  }

  public uint size() {
    uint ret = NativeBridge.TurnToFeatureVector_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsClear) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public ITurnToFeatureProxy getitem(int index) {
    IntPtr cPtr = NativeBridge.TurnToFeatureVector_getitem(swigCPtr, index);
    // The element wrapper is created without ownership, so disposing it never frees the element;
    // the native vector still holds it. A null native pointer comes back as null.
    ITurnToFeatureProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsClear) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Only the native handle of x is passed; the native vector keeps its own copy of the element.
  /// </summary>
  public void Add(ITurnToFeatureProxy x) {
    NativeBridge.TurnToFeatureVector_Add(swigCPtr, ITurnToFeatureProxy.getCPtr(x));
    if (NativeBridge.ExceptionDispatcher.IsClear) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public TurnToFeatureVector() : this(NativeBridge.new_TurnToFeatureVector(), true) {
    if (NativeBridge.ExceptionDispatcher.IsClear) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
