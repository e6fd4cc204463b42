/*
 * Wraps six native target objects as managed classes, each keeping a HandleRef to its own native
 * pointer while its base class gets a separate handle from an upcast call. Instances are built
 * internally from a raw pointer plus an ownership flag, and that flag decides whether Dispose
 * deletes the native object or only forgets it. Dispose can run explicitly or from the finalizer.
 * It releases the pointer at most once, clears the handle and then chains to the base class.
 * Equality and hashing follow native pointer identity. Only IBrimeto360TargetProxy adds calls of
 * its own, for check-ID modes, and each of them rethrows any exception left pending by the native
 * call.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
    using System;
    using System.Runtime.InteropServices;
    using App.Calibration;
    
    public class IBrimeto360MiniTargetProxy : IPrismIdTargetProxy {
        /// <summary>
        /// Pointer to the native object of this exact type, zeroed by Dispose; because the
        /// HandleRef wraps this instance, the wrapper stays reachable while a native call is using
        /// the pointer.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// When cMemoryOwn is true, this wrapper deletes the native object on Dispose. The base
        /// class is handed the pointer as converted by the upcast call, while this class keeps the
        /// unconverted cPtr for its own native calls.
        /// </summary>
        internal IBrimeto360MiniTargetProxy(IntPtr cPtr, bool cMemoryOwn) : 
                base(NativeBridge.IBrimeto360MiniTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
        /// the caller hitting a NullReferenceException.
        /// </summary>
        internal static HandleRef GetHandleRef(IBrimeto360MiniTargetProxy obj) {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only if Dispose was never called explicitly, because Dispose suppresses
        /// finalization.
        /// </summary>
        ~IBrimeto360MiniTargetProxy() {
            Dispose();
        }
        
        public override void Dispose() {
            // Locking the instance serializes an explicit Dispose against the finalizer or another
            // thread disposing at the same moment.
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The ownership flag is cleared before the delete, and the handle is
                        // zeroed just after, so a repeated Dispose skips the whole block and
                        // cannot delete twice.
                        swigCMemOwn = false;
                        NativeBridge.delete_IBrimeto360MiniTargetProxy(swigCPtr);
                    }
                    // The handle is reset even when this wrapper does not own the memory, so a
                    // borrowed pointer is just dropped without being freed.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                // Base-class cleanup runs last, still inside the same lock, after this class has
                // released its own pointer.
                base.Dispose();
            }
        }
        
        /// <summary>
        /// Equality is by native address, so two distinct wrappers around the same pointer are
        /// equal. Once disposed, a wrapper holds a zero handle, so any two disposed wrappers of
        /// this type compare equal.
        /// </summary>
        public override bool Equals(object obj) {
            if (((obj == null) || !(obj is IBrimeto360MiniTargetProxy)))
                return false;
            else
                return ((IBrimeto360MiniTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
        }
        
        /// <summary>
        /// The 64-bit address is truncated to its low 32 bits. For example, 0x100000010 and 0x10
        /// both hash to 16, which is still consistent with Equals because equal handles always give
        /// equal hashes.
        /// </summary>
        public override int GetHashCode() {
            return ((int)(swigCPtr.Handle.ToInt64()));
        }
    }
    
    /// <summary>
    /// Same lifetime, equality and hashing rules as above, but this class derives from
    /// IPrismAdvancedTargetProxy rather than IPrismIdTargetProxy.
    /// </summary>
    public class IBrimeto360PassiveTargetProxy : IPrismAdvancedTargetProxy {
        private HandleRef swigCPtr;
        
        internal IBrimeto360PassiveTargetProxy(IntPtr cPtr, bool cMemoryOwn) : 
                base(NativeBridge.IBrimeto360PassiveTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef GetHandleRef(IBrimeto360PassiveTargetProxy obj) {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~IBrimeto360PassiveTargetProxy() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Deletion goes through this type's own delete entry, matching the type of
                        // the pointer held in swigCPtr.
                        NativeBridge.delete_IBrimeto360PassiveTargetProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public override bool Equals(object obj) {
            if (((obj == null) || !(obj is IBrimeto360PassiveTargetProxy)))
                return false;
            else
                return ((IBrimeto360PassiveTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
        }
        
        public override int GetHashCode() {
            return ((int)(swigCPtr.Handle.ToInt64()));
        }
    }
    
    /// <summary>
    /// The only class here with members beyond lifetime handling. Its four check-ID mode calls
    /// follow a fixed order: call the native bridge first, then rethrow any pending native
    /// exception, and only then return.
    /// </summary>
    public class IBrimeto360TargetProxy : IPrismIdTargetProxy {
        private HandleRef swigCPtr;
        
        internal IBrimeto360TargetProxy(IntPtr cPtr, bool cMemoryOwn) : 
                base(NativeBridge.IBrimeto360TargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef GetHandleRef(IBrimeto360TargetProxy obj) {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~IBrimeto360TargetProxy() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        NativeBridge.delete_IBrimeto360TargetProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public override bool Equals(object obj) {
            if (((obj == null) || !(obj is IBrimeto360TargetProxy)))
                return false;
            else
                return ((IBrimeto360TargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
        }
        
        public override int GetHashCode() {
            return ((int)(swigCPtr.Handle.ToInt64()));
        }
        
        public virtual Brimeto360CheckIdModeProxy getCheckIdMode() {
            // The native side reports failure through ExceptionDispatcher rather than the return
            // value, so ret is meaningful only once the check on the next line has passed.
            int ret = NativeBridge.IBrimeto360TargetProxy_getCheckIdMode(swigCPtr);
            // The pending exception is taken, which clears it, and thrown here, so a failure
            // surfaces in the caller of this method and not in some later native call.
            if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
            // The native int is cast without any range check, so a value with no named
            // Brimeto360CheckIdModeProxy member is passed through unchanged.
            return (Brimeto360CheckIdModeProxy)ret;
        }
        
        public virtual void setCheckIdMode(Brimeto360CheckIdModeProxy idMode) {
            // The mode crosses as its int value, so an enum value with no named member reaches the
            // native side unchanged.
            NativeBridge.IBrimeto360TargetProxy_setCheckIdMode(swigCPtr, (int)idMode);
            if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
        }
        
        public virtual Brimeto360CheckIdModeVector listSupportedCheckIdModes() {
            // Passing true gives the new vector wrapper ownership of the returned native list, so
            // the list is freed together with that wrapper and not with this target.
            Brimeto360CheckIdModeVector ret = new Brimeto360CheckIdModeVector(NativeBridge.IBrimeto360TargetProxy_listSupportedCheckIdModes(swigCPtr), true);
            if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
            return ret;
        }
        
        public virtual bool isCheckIdModeSupported(Brimeto360CheckIdModeProxy checkIdMode) {
            // Because the fault check runs before the return, a native failure throws instead of
            // being reported as false.
            bool ret = NativeBridge.IBrimeto360TargetProxy_isCheckIdModeSupported(swigCPtr, (int)checkIdMode);
            if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
            return ret;
        }
    }
    
    /// <summary>
    /// Same pattern as IBrimeto360MiniTargetProxy, with its own upcast and delete entries.
    /// </summary>
    public class IBrimetoActiveTrack360TargetProxy : IPrismIdTargetProxy {
        private HandleRef swigCPtr;
        
        internal IBrimetoActiveTrack360TargetProxy(IntPtr cPtr, bool cMemoryOwn) : 
                base(NativeBridge.IBrimetoActiveTrack360TargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef GetHandleRef(IBrimetoActiveTrack360TargetProxy obj) {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~IBrimetoActiveTrack360TargetProxy() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Delete happens only when this wrapper was created as the owner of the
                        // native object.
                        NativeBridge.delete_IBrimetoActiveTrack360TargetProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public override bool Equals(object obj) {
            if (((obj == null) || !(obj is IBrimetoActiveTrack360TargetProxy)))
                return false;
            else
                return ((IBrimetoActiveTrack360TargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
        }
        
        public override int GetHashCode() {
            return ((int)(swigCPtr.Handle.ToInt64()));
        }
    }
    
    /// <summary>
    /// Another IPrismIdTargetProxy wrapper, with no members beyond lifetime, equality and hashing.
    /// </summary>
    public class IBrimetoMultiTrackMachineControlTargetProxy : IPrismIdTargetProxy {
        private HandleRef swigCPtr;
        
        internal IBrimetoMultiTrackMachineControlTargetProxy(IntPtr cPtr, bool cMemoryOwn) : 
                base(NativeBridge.IBrimetoMultiTrackMachineControlTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef GetHandleRef(IBrimetoMultiTrackMachineControlTargetProxy obj) {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~IBrimetoMultiTrackMachineControlTargetProxy() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // The ownership flag is cleared just before this call, so the delete runs
                        // at most once for each owned pointer.
                        NativeBridge.delete_IBrimetoMultiTrackMachineControlTargetProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public override bool Equals(object obj) {
            if (((obj == null) || !(obj is IBrimetoMultiTrackMachineControlTargetProxy)))
                return false;
            else
                return ((IBrimetoMultiTrackMachineControlTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
        }
        
        public override int GetHashCode() {
            return ((int)(swigCPtr.Handle.ToInt64()));
        }
    }
    
    /// <summary>
    /// The second wrapper under IPrismAdvancedTargetProxy; disposing it also ends in the base-class
    /// Dispose.
    /// </summary>
    public class IBrimetoMultiTrackPassiveTargetProxy : IPrismAdvancedTargetProxy {
        private HandleRef swigCPtr;
        
        internal IBrimetoMultiTrackPassiveTargetProxy(IntPtr cPtr, bool cMemoryOwn) : 
                base(NativeBridge.IBrimetoMultiTrackPassiveTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef GetHandleRef(IBrimetoMultiTrackPassiveTargetProxy obj) {
            return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~IBrimetoMultiTrackPassiveTargetProxy() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Deletion is skipped for borrowed pointers, though the handle below is
                        // still zeroed.
                        NativeBridge.delete_IBrimetoMultiTrackPassiveTargetProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public override bool Equals(object obj) {
            if (((obj == null) || !(obj is IBrimetoMultiTrackPassiveTargetProxy)))
                return false;
            else
                return ((IBrimetoMultiTrackPassiveTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
        }
        
        public override int GetHashCode() {
            // Hash collisions between distinct wrappers are possible after truncation; Equals,
            // which compares full handles, still tells them apart.
            return ((int)(swigCPtr.Handle.ToInt64()));
        }
    }
}
