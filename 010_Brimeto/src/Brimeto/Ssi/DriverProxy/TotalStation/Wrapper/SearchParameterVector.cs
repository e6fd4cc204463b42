/*
 * Exposes a native vector of search parameter handles as a managed IList, with the native memory
 * reached through swigCPtr. Every operation forwards to a NativeBridge function and then checks
 * NativeBridge.ExceptionDispatcher, so a native error surfaces as a managed exception right after
 * the call that raised it. Whether Dispose deletes the native vector depends on swigCMemOwn.
 * Elements read from the vector come back as ISearchParameterProxy wrappers that do not own their
 * memory. GetRange and Repeat return new vectors that do own theirs. The nested enumerator records
 * the count when it is created and stops as soon as the native size differs from it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;
public class SearchParameterVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<ISearchParameterProxy>, System.Collections.Generic.ICollection<ISearchParameterProxy>
	{
	  /// <summary>
	  /// HandleRef keeps this wrapper reachable for the length of each native call that is given
	  /// it. Dispose resets it to a zero handle.
	  /// </summary>
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// True when this wrapper must delete the native vector. The public constructors and the
	  /// vectors returned by GetRange and Repeat set it.
	  /// </summary>
	  protected bool swigCMemOwn;

	  internal SearchParameterVector(IntPtr cPtr, bool cMemOwn) {
	    swigCMemOwn = cMemOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  /// <summary>
	  /// A null wrapper maps to a zero handle, so native functions such as the copy constructor or
	  /// AddRange get a null pointer instead of a managed NullReferenceException.
	  /// </summary>
	  internal static HandleRef GetHandleRef(SearchParameterVector obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Frees an owned native vector that was never disposed once the garbage collector reclaims
	  /// the wrapper.
	  /// </summary>
	  ~SearchParameterVector() {
	    Dispose();
	  }

	  /// <summary>
	  /// The flag is cleared before the delete, so a second Dispose, whether from the finalizer or
	  /// another thread taking the lock, cannot delete the same native vector again. The handle is
	  /// zeroed even for non-owning wrappers, so any later call passes a null pointer.
	  /// </summary>
	  public virtual void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
	        swigCMemOwn = false;
	        NativeBridge.delete_SearchParameterVector(swigCPtr);
	      }
	      swigCPtr = new HandleRef(null, IntPtr.Zero);
	      GC.SuppressFinalize(this);
	    }
	  }

	  /// <summary>
	  /// Starts from an empty owning vector created by this(). foreach casts each element, so an
	  /// element that is not an ISearchParameterProxy throws InvalidCastException and leaves the
	  /// earlier elements already added.
	  /// </summary>
	  public SearchParameterVector(System.Collections.ICollection c) : this()
	  {
	    if (c == null)
	      throw new ArgumentNullException("c");
	    foreach (ISearchParameterProxy element in c) 
	    {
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
	  /// Each read builds a fresh non-owning wrapper over the native element, so two reads of the
	  /// same index give different wrapper objects.
	  /// </summary>
	  public ISearchParameterProxy this[int index]  {
	    get {
	      return getitem(index);
	    }
		set {
			setitem(index, value);
		}
	}
	
	  /// <summary>
	  /// Capacity can only grow past the current size. With Count 5, setting 3 throws, while
	  /// setting 10 reserves room for 10 elements.
	  /// </summary>
	  public int Capacity {
	    get {
	      return (int)capacity();
	    } 
	    set {
	      if (value < size()) throw new ArgumentOutOfRangeException("Capacity");
	      reserve((uint)value);
	    }  
	  }

	  /// <summary>
	  /// The native size is unsigned and is cast to int here. Every bound check in CopyTo and the
	  /// enumerator relies on this value.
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


	  public void CopyTo(ISearchParameterProxy[] array) 
	  {
	    CopyTo(0, array, 0, this.Count);
	  }

	  public void CopyTo(ISearchParameterProxy[] array, int arrayIndex) 
	  {
	    CopyTo(0, array, arrayIndex, this.Count);
	  }

      /// <summary>
      /// Validates everything before copying anything, so a bad range leaves the array untouched.
      /// With Count 4, index 2 and count 3 gives 5 &gt; 4 and throws. Each element comes from
      /// getRangeElement as a non-owning wrapper.
      /// </summary>
      public void CopyTo(int index, ISearchParameterProxy[] array, int arrayIndex, int count)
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
        if (index + count > this.Count || arrayIndex + count > array.Length)
          throw new ArgumentException("Number of elements to copy is too large.");
        for (int i = 0; i < count; i++)
          array.SetValue(getRangeElement((index + i)), (arrayIndex + i));
      }


	  System.Collections.Generic.IEnumerator<ISearchParameterProxy> System.Collections.Generic.IEnumerable<ISearchParameterProxy>.GetEnumerator() {
		  return new SearchParameterVectorEnumerator(this);
	  }
	  
	  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
	    return new SearchParameterVectorEnumerator(this);
	  }

	  /// <summary>
	  /// Returns the concrete enumerator type, so foreach over a SearchParameterVector variable
	  /// uses it without going through the interface.
	  /// </summary>
	  public SearchParameterVectorEnumerator GetEnumerator() {
	    return new SearchParameterVectorEnumerator(this);
	  }

	  // Type-safe enumerator
	  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
	  /// whenever the collection is modified. This has been done for changes in the size of the
	  /// collection but not when one of the elements of the collection is modified as it is a bit
	  /// tricky to detect unmanaged code that modifies the collection under our feet.
	  public sealed class SearchParameterVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ISearchParameterProxy> {
	    private SearchParameterVector collectionRef;
	    private int currentIndex;
	    private object currentObject;
	    /// <summary>
	    /// The count at construction. MoveNext and Reset compare the live count against it to
	    /// detect additions or removals.
	    /// </summary>
	    private int currentSize;

	    public SearchParameterVectorEnumerator(SearchParameterVector collection) {
	      collectionRef = collection;
	      currentIndex = -1;
	      currentObject = null;
	      currentSize = collectionRef.Count;
	    }

	    // Type-safe iterator Current
	    public ISearchParameterProxy Current {
	      get {
	        // The checks run in this order: not started, past the end, then no current object. A
	        // MoveNext that returned false leaves currentObject null.
	        if (currentIndex == -1)
	          throw new InvalidOperationException("Enumeration not started.");
	        if (currentIndex > currentSize - 1)
	          throw new InvalidOperationException("Enumeration finished.");
	        if (currentObject == null)
	          throw new InvalidOperationException("Collection modified.");
	        return (ISearchParameterProxy)currentObject;
	      }
	    }

	    // Type-unsafe IEnumerator.Current
	    object System.Collections.IEnumerator.Current {
	      get {
	        return Current;
	      }
	    }

	    /// <summary>
	    /// The live count is read on every call. With size 3 and currentIndex 2, 3 &lt; 3 is false,
	    /// so it returns false and clears the current object. A changed size also returns false
	    /// rather than throwing.
	    /// </summary>
	    public bool MoveNext() {
	      int size = collectionRef.Count;
	      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
	      if (moveOkay) {
	        currentIndex++;
	        currentObject = collectionRef[currentIndex];
	      } else {
	        currentObject = null;
	      }
	      return moveOkay;
	    }

	    /// <summary>
	    /// The position is cleared before the size check, so the enumerator is reset even when this
	    /// throws because the collection changed.
	    /// </summary>
	    public void Reset() {
	      currentIndex = -1;
	      currentObject = null;
	      if (collectionRef.Count != currentSize) {
	        throw new InvalidOperationException("Collection modified.");
	      }
	    }

	    /// <summary>
	    /// Only resets position. The enumerator holds no native resource and does not dispose the
	    /// collection.
	    /// </summary>
	    public void Dispose() {
	        currentIndex = -1;
	        currentObject = null;
	    }
	  }

	  /// <summary>
	  /// IsFaulted being true signals a pending native error. It is taken and rethrown here after
	  /// the native call, and the same pattern follows every NativeBridge call below.
	  /// </summary>
	  public void Clear() {
	    NativeBridge.SearchParameterVector_Clear(swigCPtr);
	// IsFaulted being true is the signal that a native error is pending. The pending error is taken
	// and rethrown as a managed exception.
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  /// <summary>
	  /// ToHandleRef(x) supplies the native pointer of the element to store.
	  /// </summary>
	  public void Add(ISearchParameterProxy x) {
	    NativeBridge.SearchParameterVector_Add(swigCPtr, ISearchParameterProxy.ToHandleRef(x));
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  private uint size() {
	    uint ret = NativeBridge.SearchParameterVector_size(swigCPtr);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }

	  private uint capacity() {
	    uint ret = NativeBridge.SearchParameterVector_capacity(swigCPtr);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }

	  private void reserve(uint n) {
	    NativeBridge.SearchParameterVector_reserve(swigCPtr, n);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  /// <summary>
	  /// Creates an empty native vector that this wrapper owns.
	  /// </summary>
	  public SearchParameterVector() : this(NativeBridge.new_SearchParameterVector__SWIG_0(), true) {
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  /// <summary>
	  /// Asks native code to copy other. A null other is passed as a zero handle by GetHandleRef.
	  /// </summary>
	  public SearchParameterVector(SearchParameterVector other) : this(NativeBridge.new_SearchParameterVector__SWIG_1(SearchParameterVector.GetHandleRef(other)), true) {
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  public SearchParameterVector(int capacity) : this(NativeBridge.new_SearchParameterVector__SWIG_2(capacity), true) {
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  /// <summary>
	  /// Like getitem, a zero pointer becomes null and any other pointer is wrapped without
	  /// ownership, so disposing the result never frees the element inside the vector.
	  /// </summary>
	  private ISearchParameterProxy getRangeElement(int index) {
	    IntPtr cPtr = NativeBridge.SearchParameterVector_getRangeElement(swigCPtr, index);
	    ISearchParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterProxy(cPtr, false);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }

	  private ISearchParameterProxy getitem(int index) {
	    IntPtr cPtr = NativeBridge.SearchParameterVector_getitem(swigCPtr, index);
	    ISearchParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterProxy(cPtr, false);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }

	  private void setitem(int index, ISearchParameterProxy val) {
	    NativeBridge.SearchParameterVector_setitem(swigCPtr, index, ISearchParameterProxy.ToHandleRef(val));
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  public void AddRange(SearchParameterVector values) {
	    NativeBridge.SearchParameterVector_AddRange(swigCPtr, SearchParameterVector.GetHandleRef(values));
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  /// <summary>
	  /// The returned vector owns its native memory and should be disposed by the caller. The
	  /// result is built before the fault check, so on a native error it is dropped and left to its
	  /// finalizer.
	  /// </summary>
	  public SearchParameterVector GetRange(int index, int count) {
	    IntPtr cPtr = NativeBridge.SearchParameterVector_GetRange(swigCPtr, index, count);
	    SearchParameterVector ret = (cPtr == IntPtr.Zero) ? null : new SearchParameterVector(cPtr, true);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }

	  public void Insert(int index, ISearchParameterProxy x) {
	    NativeBridge.SearchParameterVector_Insert(swigCPtr, index, ISearchParameterProxy.ToHandleRef(x));
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  public void InsertRange(int index, SearchParameterVector values) {
	    NativeBridge.SearchParameterVector_InsertRange(swigCPtr, index, SearchParameterVector.GetHandleRef(values));
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  public void RemoveAt(int index) {
	    NativeBridge.SearchParameterVector_RemoveAt(swigCPtr, index);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  public void RemoveRange(int index, int count) {
	    NativeBridge.SearchParameterVector_RemoveRange(swigCPtr, index, count);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  /// <summary>
	  /// Static, so no existing vector is involved. The result is a new owning vector of count
	  /// entries built from value.
	  /// </summary>
	  public static SearchParameterVector Repeat(ISearchParameterProxy value, int count) {
	    IntPtr cPtr = NativeBridge.SearchParameterVector_Repeat(ISearchParameterProxy.ToHandleRef(value), count);
	    SearchParameterVector ret = (cPtr == IntPtr.Zero) ? null : new SearchParameterVector(cPtr, true);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }

	  public void Reverse() {
	    NativeBridge.SearchParameterVector_Reverse__SWIG_0(swigCPtr);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  public void Reverse(int index, int count) {
	    NativeBridge.SearchParameterVector_Reverse__SWIG_1(swigCPtr, index, count);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  public void SetRange(int index, SearchParameterVector values) {
	    NativeBridge.SearchParameterVector_SetRange(swigCPtr, index, SearchParameterVector.GetHandleRef(values));
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  public bool Contains(ISearchParameterProxy value) {
	    bool ret = NativeBridge.SearchParameterVector_Contains(swigCPtr, ISearchParameterProxy.ToHandleRef(value));
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }

	  /// <summary>
	  /// Returns whatever index the native search yields for the element's handle.
	  /// </summary>
	  public int IndexOf(ISearchParameterProxy value) {
	    int ret = NativeBridge.SearchParameterVector_IndexOf(swigCPtr, ISearchParameterProxy.ToHandleRef(value));
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }

	  public int LastIndexOf(ISearchParameterProxy value) {
	    int ret = NativeBridge.SearchParameterVector_LastIndexOf(swigCPtr, ISearchParameterProxy.ToHandleRef(value));
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }

	  /// <summary>
	  /// The bool comes from native code and reports whether an element was removed.
	  /// </summary>
	  public bool Remove(ISearchParameterProxy value) {
	    bool ret = NativeBridge.SearchParameterVector_Remove(swigCPtr, ISearchParameterProxy.ToHandleRef(value));
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }
	}
}
