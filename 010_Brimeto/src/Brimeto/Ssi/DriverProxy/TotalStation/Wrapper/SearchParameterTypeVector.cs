/*
 * Exposes a native list of SearchParameterTypeProxy values as a disposable .NET collection with an
 * indexer, a Count and foreach support. Count and the indexer go through Size and getitem, and
 * both of those call NativeBridge and then rethrow any pending native error. The nested enumerator
 * walks indices through that same indexer, so each step costs one native read. The public
 * constructor creates a new native list and owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class SearchParameterTypeVector : IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<SearchParameterTypeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SearchParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(SearchParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SearchParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeat Dispose or the finalizer never
          // frees the list twice.
          swigCMemOwn = false;
          NativeBridge.delete_SearchParameterTypeVectorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public SearchParameterTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Narrows the native unsigned size to int. The enumerator reads this value again on every
      // step.
      return (int)Size();
    }
  }

  global::System.Collections.Generic.IEnumerator<SearchParameterTypeProxy> global::System.Collections.Generic.IEnumerable<SearchParameterTypeProxy>.GetEnumerator() {
    return new SearchParameterTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new SearchParameterTypeVectorEnumerator(this);
  }

  /// <summary>
  /// This public overload lets foreach bind to the concrete enumerator type. All three overloads
  /// return a fresh enumerator that starts before the first item.
  /// </summary>
  public SearchParameterTypeVectorEnumerator GetEnumerator() {
    return new SearchParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class SearchParameterTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<SearchParameterTypeProxy>, global::System.Collections.IEnumerator
   {
    private SearchParameterTypeVector collectionRef;
    /// <summary>
    /// An index of -1 means enumeration has not started.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the item fetched by the last MoveNext, so Current makes no native call.
    /// </summary>
    private object currentObject;

    public SearchParameterTypeVectorEnumerator(SearchParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public SearchParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // MoveNext never moves past Count - 1, so this throws only if the list shrank after the
        // last step.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (SearchParameterTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Example with 3 items: indices 0, 1 and 2 are visited. On the fourth call 2+1<3 is false,
      // so it returns false and the index stays at 2, leaving Current on the last item.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Reset and Dispose both return to the before-start state, and neither touches the native
    /// list.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public SearchParameterTypeVector() : this(NativeBridge.new_SearchParameterTypeVectorProxy(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public uint Size() {
    uint ret = NativeBridge.SearchParameterTypeVectorProxy_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public SearchParameterTypeProxy getitem(int index) {
    // No range check is made here; the index goes to the native call unchanged. The int it returns
    // is turned into the item type by an explicit cast.
    int ret = NativeBridge.SearchParameterTypeVectorProxy_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (SearchParameterTypeProxy)ret;
  }

}

}
