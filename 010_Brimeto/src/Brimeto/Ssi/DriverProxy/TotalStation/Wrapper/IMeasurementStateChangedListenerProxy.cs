/*
 * Lets managed code receive native measurement-state callbacks. The public constructor creates an
 * owned native listener and connects it. If a subclass overrides measurementStateChanged, a weak
 * handle to the instance is stored in a static map keyed by the native pointer. A single static
 * delegate is handed to the native side, and when native code calls back, that delegate looks up
 * the instance and invokes its virtual method, so the subclass code runs. Disposing an owned
 * listener deletes the native object and removes its map entry.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using App.Calibration;
	
	public class IMeasurementStateChangedListenerProxy : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	  private GCHandle weakGCHandle;
	  
	  /// <summary>
	  /// Wrappers built through this constructor are never connected, so the native side has no
	  /// route back to them.
	  /// </summary>
	  internal IMeasurementStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	  }
	  
	  internal static HandleRef GetCPtr(IMeasurementStateChangedListenerProxy obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	  
	  ~IMeasurementStateChangedListenerProxy() {
	    Dispose();
	  }
	  
	  public virtual void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if(swigCMemOwn) {
	          swigCMemOwn = false;
	          NativeBridge.delete_IMeasurementStateChangedListenerProxy(swigCPtr);
	          // Cleanup uses swigCPtr.Handle as the map key, so it has to run before the handle is
	          // reset below.
	          Cleanup();
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	    }
	  }
	  
	  public override bool Equals(Object obj) {
	      IMeasurementStateChangedListenerProxy other = obj as IMeasurementStateChangedListenerProxy;
	      if (other == null) return false;
	      return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
	  }
	  
	  public override int GetHashCode () {
		return (int)swigCPtr.Handle.ToInt64();
	  }
	
	
	  public virtual void measurementStateChanged(MeasurementStateChangedEventProxy arg0) {
	    NativeBridge.IMeasurementStateChangedListenerProxy_measurementStateChanged(swigCPtr, MeasurementStateChangedEventProxy.GetHandle(arg0));
	    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }
	
	  public delegate void SwigDelegateIMeasurementStateChangedListenerProxy_0(IntPtr jarg1, IntPtr jarg2);
	
	  /// <summary>
	  /// The static field keeps this delegate reachable while native code may still call it; one
	  /// delegate serves every instance because the native pointer picks the target.
	  /// </summary>
	  private static SwigDelegateIMeasurementStateChangedListenerProxy_0 mySwigDelegate0 = new SwigDelegateIMeasurementStateChangedListenerProxy_0(SwigDirectorMethodIMeasurementStateChangedListenerProxy_0);
	
	  /// <summary>
	  /// The native object is created first so that swigCPtr already holds its address when
	  /// SwigDirectorConnect uses it as the map key.
	  /// </summary>
	  public IMeasurementStateChangedListenerProxy() : this(NativeBridge.new_IMeasurementStateChangedListenerProxy(), true) {
	    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    SwigDirectorConnect();
	  }
	
	  private void SwigDirectorConnect() {
	    // A weak handle does not keep the listener alive; once it is collected, Target is null and
	    // the callback does nothing.
	    weakGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
	    if (SwigDerivedClassHasMethod("measurementStateChanged", swigMethodTypes0)) {
	      lock (SwigDirectorSwigDelegateIMeasurementStateChangedListenerProxies) {
	        SwigDirectorSwigDelegateIMeasurementStateChangedListenerProxies.Add(swigCPtr.Handle, weakGCHandle);
	      }
	    }
	    NativeBridge.IMeasurementStateChangedListenerProxy_director_connect(swigCPtr, mySwigDelegate0);
	  }
	
	  private void Cleanup() {
	    lock (SwigDirectorSwigDelegateIMeasurementStateChangedListenerProxies) {
	      SwigDirectorSwigDelegateIMeasurementStateChangedListenerProxies.Remove(swigCPtr.Handle);
	    }
	  }
	
	  private Boolean SwigDerivedClassHasMethod(String methodName, Type[] methodTypes) {
	    MethodInfo methodInfo = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
	        .AsEnumerable().Where(mi => mi.Name == methodName)
	        .Where(mi => mi.GetParameters().Select(p => p.ParameterType).SequenceEqual(methodTypes))
	        .FirstOrDefault();
	
	    // Only a method whose parameter types match swigMethodTypes0 exactly, declared on a
	    // subclass, counts. Overloads with other parameters are ignored.
	    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(IMeasurementStateChangedListenerProxy));
	  }
	
	
	  private static Type[] swigMethodTypes0 = new Type[] { typeof(MeasurementStateChangedEventProxy) };
	
	  private static void SwigDirectorMethodIMeasurementStateChangedListenerProxy_0(IntPtr objectRef, IntPtr jarg0) {
	    lock (SwigDirectorSwigDelegateIMeasurementStateChangedListenerProxies) {
	        // The lookup takes the same lock as registration and Cleanup. The event is wrapped
	        // without ownership, so it stays owned by the native caller.
	        GCHandle selfRef = SwigDirectorSwigDelegateIMeasurementStateChangedListenerProxies[objectRef];
	        ((IMeasurementStateChangedListenerProxy)selfRef.Target)?.measurementStateChanged(new MeasurementStateChangedEventProxy(jarg0, false));
	    }
	  }
	
	  private static Dictionary<IntPtr, GCHandle> SwigDirectorSwigDelegateIMeasurementStateChangedListenerProxies = new Dictionary<IntPtr, GCHandle>();
	
	}
}
