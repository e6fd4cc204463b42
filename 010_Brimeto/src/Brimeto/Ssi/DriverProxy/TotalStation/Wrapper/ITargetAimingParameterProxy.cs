/*
 * Wraps a native aiming-parameter object held by pointer and frees it through the native bridge on
 * Dispose or finalization, but only when this proxy owns it. After each native call the bridge's
 * exception dispatcher is checked, and any pending native exception is rethrown in managed code.
 * Equality and hashing use the native address.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
    using System;
    using System.Runtime.InteropServices;
    
    public class ITargetAimingParameterProxy : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this proxy must free the native object. It is cleared before the release so a
        /// second Dispose, such as the finalizer's, does not free it again.
        /// </summary>
        protected bool swigCMemOwn;
        internal ITargetAimingParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef GetHandle(ITargetAimingParameterProxy obj) {
            // A null proxy becomes a zero handle, so native code receives a null pointer rather
            // than a managed null.
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }
        
        ~ITargetAimingParameterProxy() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock (this) {
                // A zeroed handle marks a disposed proxy, so repeat calls only suppress
                // finalization.
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if ((swigCMemOwn != false)) {
                        swigCMemOwn = false;
                        global::App.Calibration.NativeBridge.ReleaseAimingParameter(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }
        
        public override bool Equals(object obj) {
            ITargetAimingParameterProxy o = (obj as ITargetAimingParameterProxy);
            if ((o == null)) {
                return false;
            }
            return (swigCPtr.Handle.ToInt64() == ((o).swigCPtr.Handle.ToInt64()));
        }
        
        public override int GetHashCode() {
            // Keeps the low 32 bits of the address, so proxies that are equal under Equals also
            // get equal hashes.
            return (int)swigCPtr.Handle.ToInt64();
        }
        
        public virtual TargetAimingParameterTypeProxy Type() {
            int ret = global::App.Calibration.NativeBridge.GetAimingParameterType(swigCPtr);
            if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return (TargetAimingParameterTypeProxy)ret;
        }
        
        public static ITargetAimingParameterLostTargetFollowTimeProxy getTargetAimingParameterLostTargetFollowTime(ITargetAimingParameterProxy iObj) {
            IntPtr cPtr = global::App.Calibration.NativeBridge.GetLostTargetFollowTime(ITargetAimingParameterProxy.GetHandle(iObj));
            // The result does not own its pointer, so disposing it never frees the native object.
            // A zero pointer gives null.
            ITargetAimingParameterLostTargetFollowTimeProxy ret = (cPtr == IntPtr.Zero) ? null : new ITargetAimingParameterLostTargetFollowTimeProxy(cPtr, false);
            if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            return ret;
        }
    }
}
