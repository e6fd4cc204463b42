/*
 * Presents a native vector of status-light configuration objects as a managed IList, forwarding
 * every element read, write and resize to the native bridge through the handle in swigCPtr. After
 * each bridge call the exception dispatcher is checked, and a pending native exception is
 * rethrown, so managed callers see failures as ordinary exceptions. Elements come back as new
 * wrappers around native pointers that are created as non-owning, while vectors returned by
 * GetRange and Repeat own their native memory. The nested enumerator walks the vector by index and
 * stops when the element count changes during a walk.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    
    public class StatusLightConfigurationVector : IDisposable, System.Collections.IEnumerable, IList<IStatusLightConfigurationProxy>, ICollection<IStatusLightConfigurationProxy>, IEnumerable<IStatusLightConfigurationProxy> {
        
        /// <summary>
        /// Native address of the vector; Dispose zeroes it, so a second call skips the delete.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// Whether Dispose must delete the native vector; true for vectors built by the public
        /// constructors, GetRange and Repeat.
        /// </summary>
        protected bool swigCMemOwn;
        
        internal StatusLightConfigurationVector(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null vector becomes a zero handle, which the bridge receives as a null native pointer.
        /// </summary>
        internal static HandleRef GetHandleRef(StatusLightConfigurationVector obj) {
            bool isNull;
            if ((obj != null)) {
                isNull = false;
            }
            else {
                isNull = true;
            }
            if (isNull) {
                return new HandleRef(null, System.IntPtr.Zero);
            }
            else {
                return obj.swigCPtr;
            }
        }
        
        ~StatusLightConfigurationVector() {
            Dispose();
        }
        
        /// <summary>
        /// Locked so that a Dispose racing the finalizer cannot delete the native vector twice;
        /// SuppressFinalize runs even when the handle is already zero.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
                if ((this.swigCPtr.Handle != System.IntPtr.Zero)) {
                    if (this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        App.Calibration.NativeBridge.delete_StatusLightConfigurationVector(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Starts from an empty native vector, then adds elements one by one in the collection's
        /// enumeration order. An element that is not of the element type makes the foreach cast
        /// throw InvalidCastException partway through, and the elements before it stay added.
        /// </summary>
        public StatusLightConfigurationVector(System.Collections.ICollection c) : 
                this() {
            if ((c == null)) {
                throw new System.ArgumentNullException("c");
            }
            foreach (IStatusLightConfigurationProxy element in c) {
                this.Add(element);
            }
        }
        
        /// <summary>
        /// Always growable and writable, so IList callers may add, insert and remove.
        /// </summary>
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
        /// No managed range check is made here; the index goes straight to the native getitem and
        /// setitem calls.
        /// </summary>
        public IStatusLightConfigurationProxy this[int index] {
            get {
                return getitem(index);
            }
            set {
                setitem(index, value);
            }
        }
        
        /// <summary>
        /// Setting a value below Count throws. For example, with 5 elements, Capacity = 3 throws,
        /// and any negative value throws too, since the size cast to long is never below zero.
        /// </summary>
        public int Capacity {
            get {
                return ((int)(capacity()));
            }
            set {
                if ((value < ((long)(this.size())))) {
                    throw new System.ArgumentOutOfRangeException("Capacity");
                }
                // The check above has already rejected negative values, so the cast to uint keeps
                // the value.
                reserve(((uint)(value)));
            }
        }
        
        /// <summary>
        /// The native size is unsigned; it is cast to int for the ICollection contract.
        /// </summary>
        public int Count {
            get {
                return ((int)(size()));
            }
        }
        
        /// <summary>
        /// Not synchronized: the lock in Dispose guards only disposal, not element access.
        /// </summary>
        public bool IsSynchronized {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Copies all elements into array from position 0; the four-argument overload does the
        /// argument checks.
        /// </summary>
        public void CopyTo(IStatusLightConfigurationProxy[] array) {
            this.CopyTo(0, array, 0, this.Count);
        }
        
        public void CopyTo(IStatusLightConfigurationProxy[] array, int arrayIndex) {
            this.CopyTo(0, array, arrayIndex, this.Count);
        }
        
        /// <summary>
        /// Copies count elements, starting at vector position index, into array at arrayIndex,
        /// using getitemcopy for each one. All checks run before any copying, so a rejected
        /// argument leaves array untouched.
        /// </summary>
        public void CopyTo(int index, IStatusLightConfigurationProxy[] array, 
                    int arrayIndex, int count) {
            if ((array == null)) {
                throw new System.ArgumentNullException("array");
            }
            if ((index < 0)) {
                throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
            }
            if ((arrayIndex < 0)) {
                throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
            }
            if ((count < 0)) {
                throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
            }
            if ((array.Rank > 1)) {
                throw new System.ArgumentException("Multi dimensional array.", "array");
            }
            // Both ranges must fit. With Count 4, index 2 and count 3 give 5 > 4 and throw;
            // arrayIndex plus count must likewise not pass array.Length.
            if ((((index + count) 
                        > this.Count) 
                        || ((arrayIndex + count) 
                        > array.Length))) {
                throw new System.ArgumentException("Number of elements to copy is too large.");
            }
            for (int i = 0; (i < count); i++) {
                array.SetValue(this.getitemcopy((index + i)), (arrayIndex + i));
            }
        }
        
        IEnumerator<IStatusLightConfigurationProxy> IEnumerable<IStatusLightConfigurationProxy>.GetEnumerator() {
            return new StatusLightConfigurationVectorEnumerator(this);
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return new StatusLightConfigurationVectorEnumerator(this);
        }
        
        /// <summary>
        /// All three GetEnumerator forms return the same nested enumerator type; this public typed
        /// one is the one foreach picks on a variable of this class type.
        /// </summary>
        public StatusLightConfigurationVectorEnumerator GetEnumerator() {
            return new StatusLightConfigurationVectorEnumerator(this);
        }
        
        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public sealed class StatusLightConfigurationVectorEnumerator : System.Collections.IEnumerator, 
                IEnumerator<IStatusLightConfigurationProxy>, IDisposable {
            /// <summary>
            /// Vector being walked; the enumerator reads it through Count and the indexer on every
            /// step.
            /// </summary>
            private StatusLightConfigurationVector collectionRef;
            
            /// <summary>
            /// -1 before the first MoveNext and after Reset or Dispose; Current throws while it is
            /// -1.
            /// </summary>
            private int currentIndex;
            
            /// <summary>
            /// Element loaded by the last successful MoveNext; set to null after a failed move.
            /// </summary>
            private object currentObject;
            
            /// <summary>
            /// Element count captured at construction; any later difference counts as a
            /// modification.
            /// </summary>
            private int currentSize;
            
            public StatusLightConfigurationVectorEnumerator(StatusLightConfigurationVector collection) {
                this.collectionRef = collection;
                this.currentIndex = -1;
                this.currentObject = null;
                this.currentSize = collectionRef.Count;
            }
            
            // Type-safe iterator Current
            public IStatusLightConfigurationProxy Current {
                // Checks run in order: not started, past the end, then no loaded element. After
                // any MoveNext that returned false, currentObject is null, so reading Current then
                // throws the "Collection modified." exception.
                get {
                    if ((this.currentIndex == -1)) {
                        throw new System.InvalidOperationException("Enumeration not started.");
                    }
                    if ((this.currentIndex > (this.currentSize - 1))) {
                        throw new System.InvalidOperationException("Enumeration finished.");
                    }
                    if ((this.currentObject == null)) {
                        throw new System.InvalidOperationException("Collection modified.");
                    }
                    return ((IStatusLightConfigurationProxy)(this.currentObject));
                }
            }
            
            // Type-unsafe IEnumerator.Current
            object System.Collections.IEnumerator.Current {
                // Goes through the typed Current so the same checks apply.
                get {
                    return Current;
                }
            }
            
            /// <summary>
            /// Moves only when another element exists and the count still matches currentSize.
            /// Example: with 3 elements, the index steps from -1 through 0, 1 and 2, and the fourth
            /// call returns false; if an element was added mid-walk, Count is 4 and the next call
            /// returns false.
            /// </summary>
            public bool MoveNext() {
                int size = this.collectionRef.Count;
                bool moveOkay = (((this.currentIndex + 1) 
                                < size) 
                                && (size == this.currentSize));
                if (moveOkay) {
                    this.currentIndex = (this.currentIndex + 1);
                    // The element is fetched through the indexer, which builds a non-owning
                    // wrapper around the native element.
                    this.currentObject = this.collectionRef[this.currentIndex];
                }
                else {
                    this.currentObject = null;
                }
                return moveOkay;
            }
            
            /// <summary>
            /// Fields are cleared before the size check, so even when it throws, the enumerator is
            /// back before the first element.
            /// </summary>
            public void Reset() {
                this.currentIndex = -1;
                this.currentObject = null;
                if ((this.collectionRef.Count != this.currentSize)) {
                    throw new System.InvalidOperationException("Collection modified.");
                }
            }
            
            /// <summary>
            /// Only clears the position; it disposes neither the vector nor its elements.
            /// </summary>
            public void Dispose() {
                this.currentIndex = -1;
                this.currentObject = null;
            }
        }
        
        /// <summary>
        /// Removes every element on the native side; element wrappers handed out earlier are not
        /// disposed by it.
        /// </summary>
        public void Clear() {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_Clear(swigCPtr);
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// Only the element's native handle crosses the bridge, obtained through
        /// IStatusLightConfigurationProxy.GetHandleRef.
        /// </summary>
        public void Add(IStatusLightConfigurationProxy x) {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_Add(swigCPtr, IStatusLightConfigurationProxy.GetHandleRef(x));
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// size, capacity and reserve are the private native calls behind Count and Capacity.
        /// </summary>
        private uint size() {
            uint ret = App.Calibration.NativeBridge.StatusLightConfigurationVector_size(swigCPtr);
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ret;
        }
        
        private uint capacity() {
            uint ret = App.Calibration.NativeBridge.StatusLightConfigurationVector_capacity(swigCPtr);
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ret;
        }
        
        private void reserve(uint n) {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_reserve(swigCPtr, n);
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// Creates an empty native vector owned by this wrapper, then rethrows any fault the native
        /// constructor left pending.
        /// </summary>
        public StatusLightConfigurationVector() : 
                this(App.Calibration.NativeBridge.new_StatusLightConfigurationVector(), true) {
            if (!App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                return;
            }
            else {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// Builds a native copy of other; a null other is passed as a zero handle.
        /// </summary>
        public StatusLightConfigurationVector(StatusLightConfigurationVector other) : 
                this(App.Calibration.NativeBridge.new_StatusLightConfigurationVector_Copy(StatusLightConfigurationVector.GetHandleRef(other)), true) {
            if (!App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                return;
            }
            else {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// Passes capacity straight to the native constructor; unlike the Capacity setter, no
        /// managed check is made on the value here.
        /// </summary>
        public StatusLightConfigurationVector(int capacity) : 
                this(App.Calibration.NativeBridge.new_StatusLightConfigurationVector_Capacity(capacity), true) {
            if (!App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                return;
            }
            else {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// Wraps the native result without taking ownership and returns null for a zero pointer;
        /// only CopyTo uses it.
        /// </summary>
        private IStatusLightConfigurationProxy getitemcopy(int index) {
            global::System.IntPtr cPtr = App.Calibration.NativeBridge.StatusLightConfigurationVector_getitemcopy(swigCPtr, index);
            global::System.IntPtr ret;
            if ((cPtr == global::System.IntPtr.Zero)) {
                ret = global::System.IntPtr.Zero;
            }
            else {
                ret = cPtr;
            }
            IStatusLightConfigurationProxy ret1;
            if ((ret == global::System.IntPtr.Zero)) {
                ret1 = null;
            }
            else {
                ret1 = new IStatusLightConfigurationProxy(ret, false);
            }
            // The fault check comes after the wrapping, so on a native fault the wrapper built
            // above is dropped and the exception is thrown instead.
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ret1;
        }
        
        /// <summary>
        /// Same steps as getitemcopy but calls the native getitem; the indexer uses it, and so does
        /// the enumerator through the indexer.
        /// </summary>
        private IStatusLightConfigurationProxy getitem(int index) {
            global::System.IntPtr cPtr = App.Calibration.NativeBridge.StatusLightConfigurationVector_getitem(swigCPtr, index);
            global::System.IntPtr ret;
            if ((cPtr == global::System.IntPtr.Zero)) {
                ret = global::System.IntPtr.Zero;
            }
            else {
                ret = cPtr;
            }
            IStatusLightConfigurationProxy ret1;
            if ((ret == global::System.IntPtr.Zero)) {
                ret1 = null;
            }
            else {
                ret1 = new IStatusLightConfigurationProxy(ret, false);
            }
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ret1;
        }
        
        /// <summary>
        /// Stores val at index through its native handle, with no managed range check.
        /// </summary>
        private void setitem(int index, IStatusLightConfigurationProxy val) {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_setitem(swigCPtr, index, IStatusLightConfigurationProxy.GetHandleRef(val));
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// Appends the elements of values on the native side; values is passed by handle, which is
        /// zero when values is null.
        /// </summary>
        public void AddRange(StatusLightConfigurationVector values) {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_AddRange(swigCPtr, StatusLightConfigurationVector.GetHandleRef(values));
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// Returns a new owning vector for the native result, or null if the bridge returns a zero
        /// pointer.
        /// </summary>
        public StatusLightConfigurationVector GetRange(int index, int count) {
            global::System.IntPtr cPtr = App.Calibration.NativeBridge.StatusLightConfigurationVector_GetRange(swigCPtr, index, count);
            StatusLightConfigurationVector ret;
            if ((cPtr == global::System.IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new StatusLightConfigurationVector(cPtr, true);
            }
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ret;
        }
        
        /// <summary>
        /// Insert, InsertRange, RemoveAt, RemoveRange, both Reverse overloads and SetRange pass
        /// their indexes and counts to the native side unchecked; any failure arrives as the
        /// pending exception rethrown after the call.
        /// </summary>
        public void Insert(int index, IStatusLightConfigurationProxy x) {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_Insert(swigCPtr, index, IStatusLightConfigurationProxy.GetHandleRef(x));
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        public void InsertRange(int index, StatusLightConfigurationVector values) {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_InsertRange(swigCPtr, index, StatusLightConfigurationVector.GetHandleRef(values));
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        public void RemoveAt(int index) {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_RemoveAt(swigCPtr, index);
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        public void RemoveRange(int index, int count) {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_RemoveRange(swigCPtr, index, count);
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// Static: builds a new owning vector from the native repeat call, with value passed by its
        /// handle.
        /// </summary>
        public static StatusLightConfigurationVector Repeat(IStatusLightConfigurationProxy value, 
                    int count) {
            global::System.IntPtr cPtr = App.Calibration.NativeBridge.StatusLightConfigurationVector_Repeat(IStatusLightConfigurationProxy.GetHandleRef(value), count);
            StatusLightConfigurationVector ret;
            if ((cPtr == global::System.IntPtr.Zero)) {
                ret = null;
            }
            else {
                ret = new StatusLightConfigurationVector(cPtr, true);
            }
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ret;
        }
        
        public void Reverse() {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_Reverse(swigCPtr);
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// Reverses count elements starting at index, through a separate native range entry point.
        /// </summary>
        public void Reverse(int index, int count) {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_ReverseRange(swigCPtr, index, count);
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        public void SetRange(int index, StatusLightConfigurationVector values) {
            App.Calibration.NativeBridge.StatusLightConfigurationVector_SetRange(swigCPtr, index, StatusLightConfigurationVector.GetHandleRef(values));
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// Contains, IndexOf, LastIndexOf and Remove match elements on the native side using the
        /// value's handle; the managed wrappers' Equals is not called by them.
        /// </summary>
        public bool Contains(IStatusLightConfigurationProxy value) {
            bool ret = App.Calibration.NativeBridge.StatusLightConfigurationVector_Contains(swigCPtr, IStatusLightConfigurationProxy.GetHandleRef(value));
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ret;
        }
        
        public int IndexOf(IStatusLightConfigurationProxy value) {
            int ret = App.Calibration.NativeBridge.StatusLightConfigurationVector_IndexOf(swigCPtr, IStatusLightConfigurationProxy.GetHandleRef(value));
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ret;
        }
        
        public int LastIndexOf(IStatusLightConfigurationProxy value) {
            int ret = App.Calibration.NativeBridge.StatusLightConfigurationVector_LastIndexOf(swigCPtr, IStatusLightConfigurationProxy.GetHandleRef(value));
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ret;
        }
        
        /// <summary>
        /// Returns the native result unchanged as the ICollection removed flag.
        /// </summary>
        public bool Remove(IStatusLightConfigurationProxy value) {
            bool ret = App.Calibration.NativeBridge.StatusLightConfigurationVector_Remove(swigCPtr, IStatusLightConfigurationProxy.GetHandleRef(value));
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ret;
        }
    }
}
