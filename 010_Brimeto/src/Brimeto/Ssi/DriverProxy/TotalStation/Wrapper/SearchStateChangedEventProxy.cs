/*
 * Wraps one native search-state-changed event object behind a managed handle. The public
 * constructor asks the native bridge to create the object from a SearchStateProxy value,
 * getSearchState reads that value back, and Dispose or the finalizer deletes the object when this
 * wrapper owns it. After each native call the bridge's exception dispatcher is checked, and any
 * pending exception is rethrown in managed code.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
    using System;
    using System.Runtime.InteropServices;
    public class SearchStateChangedEventProxy : IDisposable {
        /// <summary>
        /// Native address of the wrapped object; reset to zero once disposed, which makes later
        /// Dispose calls do nothing.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native object; it is cleared before the
        /// delete so the delete runs once.
        /// </summary>
        protected bool swigCMemOwn;
        internal SearchStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Gives native calls a zero handle for a null wrapper instead of failing on null.
        /// </summary>
        internal static HandleRef GetHandleRef(SearchStateChangedEventProxy obj) {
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
        
        ~SearchStateChangedEventProxy() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock (this) {
                if ((this.swigCPtr.Handle != System.IntPtr.Zero)) {
                    if (this.swigCMemOwn) {
                        this.swigCMemOwn = false;
                        App.Calibration.NativeBridge.delete_SearchStateChangedEventProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Identity is the native address, so two wrappers around the same native object compare
        /// equal.
        /// </summary>
        public override bool Equals(object obj) {
            bool b;
            SearchStateChangedEventProxy p = obj as SearchStateChangedEventProxy;
            if ((p == null)) {
                return false;
            }
            else {
                b = (p.swigCPtr.Handle.ToInt64() 
                            == this.swigCPtr.Handle.ToInt64());
            }
            return b;
        }
        
        /// <summary>
        /// Derived from the native address, so wrappers that are equal by address also hash the
        /// same.
        /// </summary>
        public override int GetHashCode() {
            return ((int)this.swigCPtr.Handle.ToInt64());
        }
        
        public SearchStateChangedEventProxy(SearchStateProxy searchState) : 
                this(App.Calibration.NativeBridge.new_SearchStateChangedEventProxy(((int)(searchState))), true) {
            if (!App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                return;
            }
            else {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        /// <summary>
        /// The native int is cast straight to the enum, with no range check.
        /// </summary>
        public SearchStateProxy getSearchState() {
            int ret = App.Calibration.NativeBridge.SearchStateChangedEventProxy_getSearchState(swigCPtr);
            if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ((SearchStateProxy)(ret));
        }
    }
}
