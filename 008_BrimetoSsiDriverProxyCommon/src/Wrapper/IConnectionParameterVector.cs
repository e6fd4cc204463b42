/*
 * Presents a native vector of connection-parameter proxies as a .NET list, holding only a handle
 * to the native object. Nearly every member forwards to BrimetoSsiCommonPINVOKE and then checks
 * SWIGPendingException, so an error raised on the native side surfaces as a managed exception
 * right after the call. The swigCMemOwn flag decides whether Dispose or the finalizer deletes the
 * native vector. Elements handed out are wrappers that do not own their native memory. The nested
 * enumerator records the count when it is created and stops once the live count differs.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IConnectionParameterVector : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<IConnectionParameterProxy>
    , System.Collections.Generic.ICollection<IConnectionParameterProxy> 
    , System.Collections.Generic.IEnumerable<IConnectionParameterProxy>
 {
  /// <summary>
  /// Native pointer wrapped in a HandleRef, which keeps this wrapper alive while a native call
  /// runs; it is set to zero after Dispose so the native vector is deleted at most once.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector. The public constructors, GetRange and Repeat set
  /// it to true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether this wrapper takes over deleting
  /// it.
  /// </summary>
  public IConnectionParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any native call sends a zero pointer
  /// rather than throwing here.
  /// </summary>
  public static HandleRef getCPtr(IConnectionParameterVector obj) {
    if (obj != null) return obj.swigCPtr; else return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Finalizer path; Dispose checks the handle itself, so running after an explicit Dispose is
  /// harmless.
  /// </summary>
  ~IConnectionParameterVector() {
    Dispose();
  }

  /// <summary>
  /// The owner flag is cleared before the native delete and the handle is zeroed afterward, so
  /// repeated or concurrent calls delete only once; SuppressFinalize keeps the finalizer from
  /// running again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// this() first creates an empty owned native vector, then each element is appended through Add;
  /// an element that is not an IConnectionParameterProxy fails the foreach cast with
  /// InvalidCastException.
  /// </summary>
  public IConnectionParameterVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (IConnectionParameterProxy element in c) {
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
  /// Reads return a fresh non-owning wrapper around the native element, or null when the native
  /// pointer is zero.
  /// </summary>
  public IConnectionParameterProxy this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The int value is compared with the uint size as long, so -1 against size 5 throws instead of
  /// wrapping to a huge uint; with size 5, 10 reserves room and 3 throws.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// The native size is unsigned and is narrowed to int here.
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

  /// <summary>
  /// Copies the whole vector into the start of array.
  /// </summary>
  public void CopyTo(IConnectionParameterProxy[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  /// <summary>
  /// Copies the whole vector into array starting at arrayIndex.
  /// </summary>
  public void CopyTo(IConnectionParameterProxy[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before any element is written. With Count 4, index 2 and count 3, index+count
  /// is 5, which exceeds 4, so it throws and array is left untouched. Elements come from
  /// getitemcopy rather than getitem.
  /// </summary>
  public void CopyTo(int index, IConnectionParameterProxy[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<IConnectionParameterProxy> System.Collections.Generic.IEnumerable<IConnectionParameterProxy>.GetEnumerator() {
    return new IConnectionParameterVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IConnectionParameterVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public overload, so it gets the sealed enumerator type directly instead
  /// of the interface.
  /// </summary>
  public IConnectionParameterVectorEnumerator GetEnumerator() {
    return new IConnectionParameterVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IConnectionParameterVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<IConnectionParameterProxy>
    , IDisposable
  {
    private IConnectionParameterVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count recorded at construction; MoveNext and Reset compare it with the live count to detect
    /// added or removed elements.
    /// </summary>
    private int currentSize;

    public IConnectionParameterVectorEnumerator(IConnectionParameterVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public IConnectionParameterProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (IConnectionParameterProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// With a recorded size of 3 and currentIndex 2, 3 &lt; 3 is false and enumeration ends. If the
    /// live count has changed to 4, the size check also fails and enumeration stops instead of
    /// reaching the new item.
    /// </summary>
    public bool MoveNext() {
      int size = this.collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = this.collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is cleared before the size check, so the enumerator is rewound even when this
    /// throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the vector itself is left alone.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Each native call is followed immediately by the pending-exception check; without it, a native
  /// error would go unreported until some later call checked.
  /// </summary>
  public void Clear() {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Clear(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// x is passed by native pointer, so a null x becomes a zero pointer on the native side.
  /// </summary>
  public void Add(IConnectionParameterProxy x) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Add(swigCPtr, IConnectionParameterProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unsigned native count; Count and Capacity narrow it to int.
  /// </summary>
  private uint size()  {
    uint ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity()  {
    uint ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_capacity(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n)  {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_reserve(swigCPtr, n);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public IConnectionParameterVector() : this(BrimetoSsiCommonPINVOKE.new_IConnectionParameterVector__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other's native pointer; a null other passes a zero
  /// pointer.
  /// </summary>
  public IConnectionParameterVector(IConnectionParameterVector other) : this(BrimetoSsiCommonPINVOKE.new_IConnectionParameterVector__SWIG_1(IConnectionParameterVector.getCPtr(other)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector using the given capacity.
  /// </summary>
  public IConnectionParameterVector(int capacity) : this(BrimetoSsiCommonPINVOKE.new_IConnectionParameterVector__SWIG_2(capacity), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like getitem, wraps the result without ownership and maps a zero pointer to null; CopyTo uses
  /// this path.
  /// </summary>
  private IConnectionParameterProxy getitemcopy(int index)  {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_getitemcopy(swigCPtr, index);
    IConnectionParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IConnectionParameterProxy getitem(int index)  {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_getitem(swigCPtr, index);
    IConnectionParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val's native pointer into the slot; index checking is left to the native side.
  /// </summary>
  private void setitem(int index, IConnectionParameterProxy val)  {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_setitem(swigCPtr, index, IConnectionParameterProxy.getCPtr(val));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(IConnectionParameterVector values) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_AddRange(swigCPtr, IConnectionParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a separate native vector owned by the returned wrapper, which must be disposed
  /// independently of this one.
  /// </summary>
  public IConnectionParameterVector GetRange(int index, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_GetRange(swigCPtr, index, count);
    IConnectionParameterVector ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, IConnectionParameterProxy x) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Insert(swigCPtr, index, IConnectionParameterProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by handle, so its elements are inserted natively without enumerating them in
  /// managed code.
  /// </summary>
  public void InsertRange(int index, IConnectionParameterVector values) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_InsertRange(swigCPtr, index, IConnectionParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_RemoveAt(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_RemoveRange(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned vector holding count entries of value's native pointer, or null if the
  /// native call returns zero.
  /// </summary>
  public static IConnectionParameterVector Repeat(IConnectionParameterProxy value, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Repeat(IConnectionParameterProxy.getCPtr(value), count);
    IConnectionParameterVector ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Reverse__SWIG_0(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses only the count elements starting at index; bounds are checked natively.
  /// </summary>
  public void Reverse(int index, int count) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with those from values.
  /// </summary>
  public void SetRange(int index, IConnectionParameterVector values) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterVector_SetRange(swigCPtr, index, IConnectionParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matching is done natively against value's native pointer.
  /// </summary>
  public bool Contains(IConnectionParameterProxy value) {
    bool ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Contains(swigCPtr, IConnectionParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Search result comes straight from the native call.
  /// </summary>
  public int IndexOf(IConnectionParameterProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_IndexOf(swigCPtr, IConnectionParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(IConnectionParameterProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_LastIndexOf(swigCPtr, IConnectionParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result comes from the native call.
  /// </summary>
  public bool Remove(IConnectionParameterProxy value) {
    bool ret = BrimetoSsiCommonPINVOKE.IConnectionParameterVector_Remove(swigCPtr, IConnectionParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
