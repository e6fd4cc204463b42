/*
 * Exposes a native vector of calibration parameter proxies as a .NET IList, so callers can index,
 * enumerate, search and edit elements that live on the native side. Each public operation passes
 * the stored handle to a matching BrimetoSsiCommonPINVOKE call, then checks the pending-exception
 * slot and rethrows anything queued during that call. The swigCMemOwn flag decides whether Dispose
 * or the finalizer deletes the native vector. Element proxies handed out are marked as non-owning,
 * while vectors made by the constructors, GetRange and Repeat are owning. The nested enumerator
 * snapshots Count and stops as soon as the native size differs.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ICalibrationParameterVector : IDisposable, IEnumerable, IList<ICalibrationParameterProxy>, ICollection<ICalibrationParameterProxy>, IEnumerable<ICalibrationParameterProxy> {
  /// <summary>
  /// True when this wrapper is responsible for deleting the native vector; Dispose clears it once
  /// the delete has been issued.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Native pointer paired with this wrapper; it becomes the zero handle after Dispose, and every
  /// later call passes that zero handle along.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The caller chooses ownership: passing true means Dispose or the finalizer will delete cPtr,
  /// passing false leaves its lifetime to someone else.
  /// </summary>
  public ICalibrationParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches the native calls as a zero
  /// pointer rather than throwing here.
  /// </summary>
  public static HandleRef getCPtr(ICalibrationParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ICalibrationParameterVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The handle is zeroed below, so a second Dispose skips this block and cannot delete the
      // same native vector twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later pass can reach the delete
          // again.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// this() first allocates an empty owned native vector, and then elements are appended one by
  /// one. The foreach cast throws InvalidCastException for any item that is not an
  /// ICalibrationParameterProxy, leaving the items added before it in place.
  /// </summary>
  public ICalibrationParameterVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ICalibrationParameterProxy element in c) {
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
  /// The getter wraps the native element pointer with cMemoryOwn false, so the returned proxy is
  /// marked as not owning that element. A zero pointer yields null.
  /// </summary>
  public ICalibrationParameterProxy this[int index]  {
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
    // The int value is compared with a uint, so both are widened to long. -1 therefore throws
    // instead of wrapping to a huge uint. With size 4, a value of 3 throws and a value of 8
    // reserves 8.
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int here; Capacity does the same.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(ICalibrationParameterProxy[] array)
  {
    // Copies the whole vector to the start of the array.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ICalibrationParameterProxy[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before the loop, so a rejected call writes nothing. Example: with Count 5,
  /// index 2 and count 4, 2+4=6 exceeds 5 and the call throws. Elements are read through
  /// getitemcopy, not through the indexer.
  /// </summary>
  public void CopyTo(int index, ICalibrationParameterProxy[] array, int arrayIndex, int count)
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

  IEnumerator<ICalibrationParameterProxy> System.Collections.Generic.IEnumerable<ICalibrationParameterProxy>.GetEnumerator() {
    return new ICalibrationParameterVectorEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ICalibrationParameterVectorEnumerator(this);
  }

  /// <summary>
  /// All three GetEnumerator methods build a fresh enumerator; this public one returns the concrete
  /// type, so foreach on the class uses it directly.
  /// </summary>
  public ICalibrationParameterVectorEnumerator GetEnumerator() {
    return new ICalibrationParameterVectorEnumerator(this);
  }

  public sealed class ICalibrationParameterVectorEnumerator : IEnumerator, IEnumerator<ICalibrationParameterProxy>
  {
    private ICalibrationParameterVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// The Count snapshot taken at construction; MoveNext compares against it to detect size
    /// changes.
    /// </summary>
    private int currentSize;

    public ICalibrationParameterVectorEnumerator(ICalibrationParameterVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ICalibrationParameterProxy Current
    {
      get {
        // -1 means MoveNext has not yet succeeded.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // A null object with an in-range index means a MoveNext found the size changed. A null
        // element read from the vector also lands here.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ICalibrationParameterProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      // Example: with size 3, MoveNext succeeds for indexes 0, 1 and 2, then 3<3 fails. If an Add
      // makes the size 4 mid-loop, the size check fails instead.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        // Clearing the object makes Current report "Collection modified" when the index is still
        // in range.
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset()
    {
      // The position is reset before the size check, so it is reset even when this throws.
      // currentSize is not refreshed, so after a size change MoveNext keeps returning false.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets position; the collection itself is left untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Clear(swigCPtr);
    // A failure in the native call is recorded as a pending exception rather than thrown there, so
    // every wrapper checks it right after the call and rethrows it on the .NET side.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ICalibrationParameterProxy x) {
    // A null x is passed as a zero pointer via getCPtr.
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Add(swigCPtr, ICalibrationParameterProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve back the Count and Capacity properties.
  /// </summary>
  private uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_capacity(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_reserve(swigCPtr, n);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native allocation runs inside the chained this(...) call, before the pending check in this
  /// body. The result is always owned.
  /// </summary>
  public ICalibrationParameterVector() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationParameterVector__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed to the native copy call as a zero handle.
  /// </summary>
  public ICalibrationParameterVector(ICalibrationParameterVector other) : this(BrimetoSsiCommonPINVOKE.new_ICalibrationParameterVector__SWIG_1(ICalibrationParameterVector.getCPtr(other)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity argument goes to the native constructor unchanged; unlike the Capacity setter,
  /// nothing on this side checks it.
  /// </summary>
  public ICalibrationParameterVector(int capacity) : this(BrimetoSsiCommonPINVOKE.new_ICalibrationParameterVector__SWIG_2(capacity), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used only by CopyTo. Like getitem, it wraps the pointer as non-owning and returns null for a
  /// zero pointer.
  /// </summary>
  private ICalibrationParameterProxy getitemcopy(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_getitemcopy(swigCPtr, index);
    ICalibrationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ICalibrationParameterProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_getitem(swigCPtr, index);
    ICalibrationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ICalibrationParameterProxy val) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_setitem(swigCPtr, index, ICalibrationParameterProxy.getCPtr(val));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ICalibrationParameterVector values) {
    // values goes through getCPtr, so a null vector arrives as a zero handle.
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_AddRange(swigCPtr, ICalibrationParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICalibrationParameterVector GetRange(int index, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_GetRange(swigCPtr, index, count);
    // The new vector is created with ownership true, so it deletes its native storage on Dispose
    // or finalization. A zero pointer returns null.
    ICalibrationParameterVector ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ICalibrationParameterProxy x) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Insert(swigCPtr, index, ICalibrationParameterProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ICalibrationParameterVector values) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_InsertRange(swigCPtr, index, ICalibrationParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_RemoveAt(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_RemoveRange(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ICalibrationParameterVector Repeat(ICalibrationParameterProxy value, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Repeat(ICalibrationParameterProxy.getCPtr(value), count);
    // Static, so no instance handle is involved. Like GetRange, the result owns its native vector,
    // and a zero pointer yields null.
    ICalibrationParameterVector ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Reverse__SWIG_0(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ICalibrationParameterVector values) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_SetRange(swigCPtr, index, ICalibrationParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ICalibrationParameterProxy value) {
    // Contains, IndexOf, LastIndexOf and Remove pass the value's native handle, or a zero handle
    // for null, and return whatever the native call reports.
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Contains(swigCPtr, ICalibrationParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ICalibrationParameterProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_IndexOf(swigCPtr, ICalibrationParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(ICalibrationParameterProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_LastIndexOf(swigCPtr, ICalibrationParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ICalibrationParameterProxy value) {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Remove(swigCPtr, ICalibrationParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
