/*
 * Lets managed code receive target-changed notifications from native code. The public constructor
 * creates an owned native listener and registers one static callback with the bridge. When native
 * code fires, that callback looks up the proxy by native address in a shared table of weak handles
 * and calls its targetChanged, so a subclass's override runs. A proxy enters the table only if a
 * subclass overrides targetChanged, and it leaves the table when an owning proxy is disposed.
 * Calling targetChanged on the base class forwards the event to the native listener.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
    using System;
    using System.Runtime.InteropServices;
    
    public class ITargetChangedListenerProxy : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// A weak handle, so the table entry does not keep this proxy alive. Its Target becomes
        /// null once the proxy is collected.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle gch;
        
        public delegate void SwigDelegateITargetChangedListenerProxy_0(IntPtr jarg1, IntPtr jarg2);
        
        /// <summary>
        /// Kept in a static field so the delegate handed to native code stays reachable for as long
        /// as the type is loaded.
        /// </summary>
        private static ITargetChangedListenerProxy.SwigDelegateITargetChangedListenerProxy_0 swigDelegate0 = new ITargetChangedListenerProxy.SwigDelegateITargetChangedListenerProxy_0(SwigDirectorTargetChanged);
        
        /// <summary>
        /// The parameter list an override must match exactly to be registered in the table.
        /// </summary>
        private static System.Type[] swigMethodTypes0 = new System.Type[] {typeof(TargetChangedEventProxy)};
        
        /// <summary>
        /// Shared by all instances, keyed by native pointer, and locked on every access.
        /// </summary>
        private static System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle> swigMethodCallbacks = new System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle>();
        internal ITargetChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef GetHandle(ITargetChangedListenerProxy obj) {
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }
        
        ~ITargetChangedListenerProxy() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock (this) {
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if ((swigCMemOwn != false)) {
                        swigCMemOwn = false;
                        global::App.Calibration.NativeBridge.ReleaseTargetListener(swigCPtr);
                        // Drops this proxy's table entry after the native listener has been
                        // released.
                        SwigDirectorDisconnect();
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }
        
        public override bool Equals(object obj) {
            ITargetChangedListenerProxy o = (obj as ITargetChangedListenerProxy);
            if ((o == null)) {
                return false;
            }
            return (swigCPtr.Handle.ToInt64() == ((o).swigCPtr.Handle.ToInt64()));
        }
        
        public override int GetHashCode() {
            return (int)swigCPtr.Handle.ToInt64();
        }
        
        public virtual void targetChanged(TargetChangedEventProxy arg0) {
            global::App.Calibration.NativeBridge.NotifyTargetChanged(swigCPtr, TargetChangedEventProxy.GetNativeHandle(arg0));
            if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
        }
        
        public ITargetChangedListenerProxy() : 
                this(global::App.Calibration.NativeBridge.CreateTargetListener(), true) {
            // The fault check runs before connecting, so a failed native creation throws instead
            // of registering a listener.
            if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) {
                throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
            }
            SwigDirectorConnect();
        }
        
        private void SwigDirectorConnect() {
            System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
            this.gch = gch;
            // Only instances whose class overrides targetChanged go into the lookup table. A plain
            // base instance is still registered with the bridge.
            if ((this.SwigDerivedClassHasMethod((nameof(targetChanged)), swigMethodTypes0) != false)) {
                lock (swigMethodCallbacks) {
                    swigMethodCallbacks.Add(swigCPtr.Handle, this.gch);
                }
            }
            global::App.Calibration.NativeBridge.RegisterTargetListener(swigCPtr, swigDelegate0);
        }
        
        private void SwigDirectorDisconnect() {
            lock (swigMethodCallbacks) {
                swigMethodCallbacks.Remove(swigCPtr.Handle);
            }
        }
        
        private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = null;
            // Covers public and non-public instance methods, including inherited public and
            // protected ones, so an override declared on any subclass is found.
            System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            for (int i = 0; (i < methods.Length); i += 1) {
                if ((methods[i].Name == methodName)) {
                    System.Reflection.ParameterInfo[] methodParameters = methods[i].GetParameters();
                    if (((methodParameters != null) && (methodParameters.Length == methodTypes.Length))) {
                        bool same = true;
                        for (int j = 0; (j < methodParameters.Length); j += 1) {
                            // Types must match exactly. For example, an overload that takes object
                            // does not count as a match.
                            if ((methodParameters[j].ParameterType != methodTypes[j])) {
                                same = false;
                                break;
                            }
                        }
                        if ((same != false)) {
                            methodInfo = methods[i];
                            break;
                        }
                    }
                }
            }
            // If the only match is the base method itself, its DeclaringType is this class, and
            // the check below returns false.
            if ((methodInfo != null)) {
                // Accepts a method declared on a class derived from this one.
                return methodInfo.DeclaringType.IsSubclassOf(typeof(ITargetChangedListenerProxy));
            }
            return false;
        }
        
        private static void SwigDirectorTargetChanged(IntPtr objectRef, IntPtr jarg1) {
            lock (swigMethodCallbacks) {
                // The handler runs while the table lock is held, so other threads that add or
                // remove listeners wait until it returns.
                System.Runtime.InteropServices.GCHandle gch = swigMethodCallbacks[objectRef];
                ITargetChangedListenerProxy target = (ITargetChangedListenerProxy)gch.Target;
                if ((target != null)) {
                    // The event proxy does not own the native event pointer, so disposing it
                    // leaves the event's lifetime to native code.
                    target.targetChanged(new TargetChangedEventProxy(jarg1, false));
                }
            }
        }
    }
}
