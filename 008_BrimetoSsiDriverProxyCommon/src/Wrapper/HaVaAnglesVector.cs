/*
 * Wraps a native vector of HaVaAnglesProxy elements, reached through the handle in swigCPtr, and
 * exposes it as a .NET IList. Almost every member forwards to a BrimetoSsiCommonPINVOKE function
 * with that handle, then checks SWIGPendingException.Pending and rethrows any exception the native
 * side left pending. The ownership flag decides whether Dispose or the finalizer deletes the
 * native vector. The nested enumerator reads elements through the indexer and stops once the Count
 * it recorded at the start no longer matches.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
 using System;
 using System.Runtime.InteropServices;
 using System.Collections;
 using System.Collections.Generic;

public class HaVaAnglesVector : IDisposable, IEnumerable, IList<HaVaAnglesProxy>
 {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call using it returns; after Dispose it
  /// holds the zero handle, which later calls pass to native code unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; the public constructors, GetRange and
  /// Repeat set it, while the IntPtr constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without checking it; pass true for cMemoryOwn only when no
  /// other owner will also delete that pointer.
  /// </summary>
  public HaVaAnglesVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so methods such as AddRange or the copy constructor hand
  /// native code a null pointer rather than throwing in C#.
  /// </summary>
  public static HandleRef getCPtr(HaVaAnglesVector obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HaVaAnglesVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance stops Dispose and the finalizer, or two Dispose calls, from deleting
    // the native vector concurrently.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated call cannot reach delete again
          // even for an owned vector.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_HaVaAnglesVector(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block, so Dispose can be called
        // any number of times.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
    /// <summary>
    /// Chains to the parameterless constructor to create an empty owned native vector, then appends
    /// each element; an element that is not a HaVaAnglesProxy fails the foreach cast with
    /// InvalidCastException.
    /// </summary>
    public HaVaAnglesVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (HaVaAnglesProxy element in c) {
        this.Add(element);
      }
    }

    public bool IsFixedSize {
      get {
        return false;
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    /// <summary>
    /// The getter returns a proxy built with ownership false, so disposing it leaves the element in
    /// place; CopyTo instead hands out owning copies.
    /// </summary>
    public HaVaAnglesProxy this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // For example, with Count 5, setting Capacity to 3 throws, while setting it to 10 calls
        // reserve(10); the value is cast to uint only after this check.
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    /// <summary>
    /// size() returns uint and is cast to int here, so the native size is reported as a signed
    /// count.
    /// </summary>
    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(HaVaAnglesProxy[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(HaVaAnglesProxy[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Copies count elements starting at index into array starting at arrayIndex, validating all
    /// arguments before any element is read.
    /// </summary>
    public void CopyTo(int index, HaVaAnglesProxy[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      // For example, index 2 and count 3 on a vector of 4 gives 5 > 4, so the call throws and
      // nothing is written to array.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Each slot gets a new owning proxy from getitemcopy, so the array elements do not share
      // ownership with this vector.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    IEnumerator<HaVaAnglesProxy> System.Collections.Generic.IEnumerable<HaVaAnglesProxy>.GetEnumerator() {
      return new HaVaAnglesVectorEnumerator(this);
    }

    IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new HaVaAnglesVectorEnumerator(this);
    }

    /// <summary>
    /// foreach binds to this public method and gets the concrete enumerator type; the two explicit
    /// interface versions return the same kind of object.
    /// </summary>
    public HaVaAnglesVectorEnumerator GetEnumerator() {
      return new HaVaAnglesVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class HaVaAnglesVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<HaVaAnglesProxy>
    {
      private HaVaAnglesVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count recorded when the enumerator is built; MoveNext and Reset compare against it to
      /// detect added or removed elements.
      /// </summary>
      private int currentSize;

      public HaVaAnglesVectorEnumerator(HaVaAnglesVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        // Reading Count here means an enumerator over a disposed vector still queries native code
        // through the zero handle.
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public HaVaAnglesProxy Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          // With currentSize 3, currentIndex 3 or more reports finished; MoveNext never advances
          // past 2, so this is reached only if the snapshot is larger than the indices ever
          // visited.
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          // MoveNext sets currentObject to null whenever it refuses to advance, so after a size
          // change while still in range Current reports the collection as modified.
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (HaVaAnglesProxy)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Both conditions must hold: for example, with currentSize 3, adding an element makes size
        // 4 and MoveNext returns false even though elements remain.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Uses the indexer, so Current yields a non-owning proxy that refers to the element
          // inside the vector.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // The index is reset before the check, so even when this throws, a later MoveNext starts
        // from the first element.
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Creates an empty owned native vector; any exception left pending by the native constructor is
  /// thrown after the wrapper is built.
  /// </summary>
  public HaVaAnglesVector() : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesVector__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing null for other sends a zero handle, because getCPtr maps null that way.
  /// </summary>
  public HaVaAnglesVector(HaVaAnglesVector other) : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesVector__SWIG_1(HaVaAnglesVector.getCPtr(other)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int capacity goes to native code as is; a negative value is not rejected in C#.
  /// </summary>
  public HaVaAnglesVector(int capacity) : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesVector__SWIG_2(capacity), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_capacity(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_reserve(swigCPtr, n);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Clear(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(HaVaAnglesProxy x) {
    // A null proxy is passed as a zero handle through getCPtr instead of throwing
    // ArgumentNullException.
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Add(swigCPtr, HaVaAnglesProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  private HaVaAnglesProxy getitemcopy(int index) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_getitemcopy(swigCPtr, index);
    // The proxy is built with ownership true, so disposing or finalizing it deletes the native
    // copy of the element.
    HaVaAnglesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new HaVaAnglesProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private HaVaAnglesProxy getitem(int index) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_getitem(swigCPtr, index);
    // Ownership false means disposing this proxy does not delete the element, which stays owned by
    // the vector.
    HaVaAnglesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new HaVaAnglesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, HaVaAnglesProxy val) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_setitem(swigCPtr, index, HaVaAnglesProxy.getCPtr(val));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(HaVaAnglesVector values) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_AddRange(swigCPtr, HaVaAnglesVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public HaVaAnglesVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_GetRange(swigCPtr, index, count);
    // The new vector owns its native memory; a zero pointer from native code yields null instead
    // of a wrapper.
    HaVaAnglesVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new HaVaAnglesVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, HaVaAnglesProxy x) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Insert(swigCPtr, index, HaVaAnglesProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, HaVaAnglesVector values) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_InsertRange(swigCPtr, index, HaVaAnglesVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_RemoveAt(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_RemoveRange(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static HaVaAnglesVector Repeat(HaVaAnglesProxy value, int count) {
    global::System.IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Repeat(HaVaAnglesProxy.getCPtr(value), count);
    // Static, so it needs no existing vector; the result is an owned wrapper, or null if native
    // code returns a zero pointer.
    HaVaAnglesVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new HaVaAnglesVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Reverse__SWIG_0(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, HaVaAnglesVector values) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_SetRange(swigCPtr, index, HaVaAnglesVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(HaVaAnglesProxy value) {
    bool ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Contains(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(HaVaAnglesProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_IndexOf(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(HaVaAnglesProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_LastIndexOf(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(HaVaAnglesProxy value) {
    // Returns the boolean reported by the native call; callers use it to learn whether any element
    // was removed.
    bool ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Remove(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
