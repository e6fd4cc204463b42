/*
 * Wraps a native vector of display element proxies so C# code can use it as an
 * IList<IDisplayElementProxy>. The wrapper holds only a handle to the native vector. Each public
 * operation forwards to a matching NativeBridge function and then checks ExceptionDispatcher, so
 * an error recorded on the native side is thrown as a managed exception. The list-style members
 * are built on the private size, capacity, getitem, getitemcopy and setitem calls. The nested
 * enumerator records the element count when it is created and stops enumerating once the count
 * changes. Dispose frees the native vector only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/**
 * dotnet binding to DisplayElementVector
 */
public class DisplayElementVector : IDisposable, System.Collections.IEnumerable, IList<IDisplayElementProxy> {
  /// <summary>
  /// Native pointer passed to every NativeBridge call; Dispose replaces it with a zero handle, so
  /// later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native vector on Dispose; instances created by GetRange,
  /// Repeat and the public constructors pass true.
  /// </summary>
  protected bool swigCMemOwn;

  internal DisplayElementVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so the copy constructor and the range methods can hand
  /// null through to native code without a NullReferenceException here.
  /// </summary>
  internal static HandleRef GetHandle(DisplayElementVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the caller never calls Dispose, the finalizer still releases an owned native vector.
  /// </summary>
  ~DisplayElementVector() {
    Dispose();
  }

   /// <summary>
   /// The lock serialises concurrent Dispose calls. Ownership is cleared before the native free so
   /// a second call cannot free the vector twice. The handle is zeroed even for non-owning
   /// wrappers, and SuppressFinalize runs on every path.
   /// </summary>
   public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.DisplayElementVector_Dispose(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
/// <summary>
/// Generic constructors, copy and conversion methods defined in C# as they differ between Java and C#.
/// </summary>
    public DisplayElementVector (System.Collections.ICollection c) : this() {
      // The chained this() call has already allocated an empty owned native vector. Each element
      // is then appended through Add, so a non-IDisplayElementProxy item makes the foreach cast
      // throw partway through the copy.
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (IDisplayElementProxy element in c) {
        this.Add(element);
      }
    }

    #region C# Generic code to make List<IDisplayElementProxy> behave like a read/write IList<> for C# users.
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

    public IDisplayElementProxy this[int index] {
      get {
      return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The getter and setter convert between int and the native uint. For example, with 5 elements,
    /// setting Capacity = 3 throws, while setting Capacity = 10 calls reserve(10).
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
    /// Copies every element into the start of the array; this overload and the next both delegate
    /// to the four-argument CopyTo.
    /// </summary>
    public void CopyTo(IDisplayElementProxy[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(IDisplayElementProxy[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are validated before anything is written, so a rejected call leaves the array
    /// untouched. With Count 4, index 2 and count 3, index+count is 5 &gt; 4 and the call throws.
    /// Elements are fetched with getitemcopy rather than getitem.
    /// </summary>
    public void CopyTo(int index, IDisplayElementProxy[] array, int arrayIndex, int count) {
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

    /// <summary>
    /// All three GetEnumerator members return the same nested enumerator type; the public one lets
    /// foreach bind to it without interface boxing.
    /// </summary>
    System.Collections.Generic.IEnumerator<IDisplayElementProxy> System.Collections.Generic.IEnumerable<IDisplayElementProxy>.GetEnumerator() {
      return new DisplayElementVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new DisplayElementVectorEnumerator(this);
    }

    public DisplayElementVectorEnumerator GetEnumerator() {
      return new DisplayElementVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class DisplayElementVectorEnumerator : System.Collections.Generic.IEnumerator<IDisplayElementProxy>, System.Collections.IEnumerator {
        /// <summary>
        /// Live vector being enumerated; indexed reads go through its getitem.
        /// </summary>
        private DisplayElementVector collectionRef;
        private int currentIndex;
        private object currentObject;
        /// <summary>
        /// Count recorded at construction; MoveNext and Reset compare the live count against it to
        /// detect added or removed elements.
        /// </summary>
        private int currentSize;

        public DisplayElementVectorEnumerator(DisplayElementVector collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public IDisplayElementProxy Current {
            get {
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                if (currentIndex > currentSize - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                if (currentObject == null)
                    throw new InvalidOperationException("Collection modified.");
                return (IDisplayElementProxy)currentObject;
            }
        }

        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator.Current {
           get {
                return Current;
            }
        }

        /// <summary>
        /// Advances only while another element exists and the live count still equals the recorded
        /// one. For example, with 3 elements recorded, a call after an Add sees 4 and returns
        /// false. On failure currentObject is cleared so Current throws.
        /// </summary>
        public bool MoveNext() {
            int size = collectionRef.Count;
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
                currentIndex++;
                currentObject = collectionRef[currentIndex];
            } else {
                currentObject = null;
            }
            return moveOkay;
        }

        /// <summary>
        /// The position is reset before the size check, so the enumerator is rewound even when
        /// Reset then throws.
        /// </summary>
        public void Reset() {
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
                throw new InvalidOperationException("Collection modified.");
            }
        }

        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
    }
    #endregion

  /// <summary>
  /// Every native call in this class is followed by the same IsFaulted check, so a failure surfaces
  /// as a managed exception from the method that caused it.
  /// </summary>
  public void Clear() {
    NativeBridge.DisplayElementVector_Clear(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public void Add(IDisplayElementProxy x) {
    NativeBridge.DisplayElementVector_Add(swigCPtr, IDisplayElementProxy.GetHandleRef(x));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Returns the native count as uint; Count and Capacity cast it to int for the IList surface.
  /// </summary>
  private uint size() {
    uint ret = NativeBridge.DisplayElementVector_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  private uint capacity() {
    uint ret = NativeBridge.DisplayElementVector_capacity(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  private void reserve(uint n) {
    NativeBridge.DisplayElementVector_reserve(swigCPtr, n);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Creates a new empty native vector that this wrapper owns.
  /// </summary>
  public DisplayElementVector() : this(NativeBridge.new_DisplayElementVector__SWIG_0(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// A null argument reaches native code as a zero handle through GetHandle.
  /// </summary>
  public DisplayElementVector(DisplayElementVector other) : this(NativeBridge.new_DisplayElementVector__SWIG_1(DisplayElementVector.GetHandle(other)), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public DisplayElementVector(int capacity) : this(NativeBridge.new_DisplayElementVector__SWIG_2(capacity), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Wraps the returned pointer in a non-owning proxy, or returns null for a zero pointer; used by
  /// CopyTo.
  /// </summary>
  private IDisplayElementProxy getitemcopy(int index) {
    IntPtr cPtr = NativeBridge.DisplayElementVector_getitemcopy(swigCPtr, index);
    IDisplayElementProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Same wrapping as getitemcopy, but calls the native getitem; backs the indexer and the
  /// enumerator.
  /// </summary>
  private IDisplayElementProxy getitem(int index) {
    IntPtr cPtr = NativeBridge.DisplayElementVector_getitem(swigCPtr, index);
    IDisplayElementProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  private void setitem(int index, IDisplayElementProxy val) {
    NativeBridge.DisplayElementVector_setitem(swigCPtr, index, IDisplayElementProxy.GetHandleRef(val));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public void AddRange(DisplayElementVector values) {
    NativeBridge.DisplayElementVector_AddRange(swigCPtr, DisplayElementVector.GetHandle(values));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// The returned vector owns its native memory, so the caller is responsible for disposing it.
  /// </summary>
  public DisplayElementVector GetRange(int index, int count) {
    IntPtr cPtr = NativeBridge.DisplayElementVector_GetRange(swigCPtr, index, count);
    DisplayElementVector ret = (cPtr == IntPtr.Zero) ? null : new DisplayElementVector(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public void Insert(int index, IDisplayElementProxy x) {
    NativeBridge.DisplayElementVector_Insert(swigCPtr, index, IDisplayElementProxy.GetHandleRef(x));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public void InsertRange(int index, DisplayElementVector values) {
    NativeBridge.DisplayElementVector_InsertRange(swigCPtr, index, DisplayElementVector.GetHandle(values));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public void RemoveAt(int index) {
    NativeBridge.DisplayElementVector_RemoveAt(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public void RemoveRange(int index, int count) {
    NativeBridge.DisplayElementVector_RemoveRange(swigCPtr, index, count);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Builds a new owned vector holding count entries of value.
  /// </summary>
  public static DisplayElementVector Repeat(IDisplayElementProxy value, int count) {
    IntPtr cPtr = NativeBridge.DisplayElementVector_Repeat(IDisplayElementProxy.GetHandleRef(value), count);
    DisplayElementVector ret = (cPtr == IntPtr.Zero) ? null : new DisplayElementVector(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public void Reverse() {
    NativeBridge.DisplayElementVector_Reverse__SWIG_0(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public void Reverse(int index, int count) {
    NativeBridge.DisplayElementVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public void SetRange(int index, DisplayElementVector values) {
    NativeBridge.DisplayElementVector_SetRange(swigCPtr, index, DisplayElementVector.GetHandle(values));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass the proxy's handle to native code; any element
  /// comparison happens there.
  /// </summary>
  public bool Contains(IDisplayElementProxy value) {
    bool ret = NativeBridge.DisplayElementVector_Contains(swigCPtr, IDisplayElementProxy.GetHandleRef(value));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public int IndexOf(IDisplayElementProxy value) {
    int ret = NativeBridge.DisplayElementVector_IndexOf(swigCPtr, IDisplayElementProxy.GetHandleRef(value));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public int LastIndexOf(IDisplayElementProxy value) {
    int ret = NativeBridge.DisplayElementVector_LastIndexOf(swigCPtr, IDisplayElementProxy.GetHandleRef(value));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public bool Remove(IDisplayElementProxy value) {
    bool ret = NativeBridge.DisplayElementVector_Remove(swigCPtr, IDisplayElementProxy.GetHandleRef(value));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
