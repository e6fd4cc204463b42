namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using GCHandle = System.Runtime.InteropServices.GCHandle;

/// <remarks>
/// <p>	This class is an observer of the events related to the IIdleAnglesChanged change.</p>
/// <p>	This class is implemented by a caller to receive notifications</br>
///  through the ITotalStationInstrument interface; it is registered with the provider using the</br>
///  ITotalStationInstrument.addIdleAnglesChangedListener method. IdleAnglesChangedEvents are</br>
///  delivered on a manager thread, not on the calling thread; therefore the onIdleAnglesChanged</br>
///  callback must not call any methods on the provider or the manager will deadlock.</p>
///  
/// </remarks>
public partial class IIdleAnglesChangedListenerProxy : global::System.IDisposable {
  /// <summary>
  /// Holds the native object's address and keeps this wrapper reachable while a native call that
  /// uses it is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created the native object and must delete it; cleared before the
  /// delete so a second Dispose cannot free it twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle, so the lookup map used by native callbacks never keeps this listener alive by
  /// itself.
  /// </summary>
  private System.Runtime.InteropServices.GCHandle swigGCHandle;
  
  internal IIdleAnglesChangedListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer rather than a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef GetCPtr(IIdleAnglesChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~IIdleAnglesChangedListenerProxy() {
    Dispose();
  }
  
  public virtual void Dispose() {
    // Locks on the instance so the finalizer and an explicit Dispose cannot both free the native
    // object.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.DeleteIdleAnglesChangedListenerProxy(swigCPtr);
          // Runs after the native delete and removes this object from the callback map, so a later
          // callback cannot look up a freed pointer.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    IIdleAnglesChangedListenerProxy o = obj as IIdleAnglesChangedListenerProxy;
    if (o == null)
      return false;
    // Equality is by native address, so two wrappers around the same native object compare equal.
    return this.swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to an int; this is consistent with Equals because equal handles
    // give equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

/// <summary>
/// <p>	Called every 20 ms when the instrument is idle</br>
///  and a tracker or dTilt is not connected.</br>
///  The angles will indicate when the the servos have come to rest.  Use of these angles</br>
///  will result in three events per command -- twice at the start of</br>
///  execution (when the motion stops and again when the targets have been reached) and once at the</br>
///  completion.</br>
///  To receive idleAnglesChanged events, you must first register a listener using the</br>
///  ITotalStationInstrument.addIdleAnglesChangedListener method.</p>
///  
/// </summary>
/// <param name="idleAnglesChangedEvent">&gt; an IdleAnglesChangedEvent which contains the current instrument state.</param>

  public virtual void onIdleAnglesChanged(IdleAnglesChangedEventProxy idleAnglesChangedEvent) {
    global::App.Calibration.NativeBridge.IdleAnglesChangedListenerProxyOnIdleAnglesChanged(swigCPtr, IdleAnglesChangedEventProxy.GetCPtr(idleAnglesChangedEvent));
    // Whatever the native side left pending is rethrown here as a managed exception, on the
    // calling thread.
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
  }
    
  public IIdleAnglesChangedListenerProxy() : this(global::App.Calibration.NativeBridge.NewIdleAnglesChangedListenerProxy(), true) {
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    // Connect only after the pending-exception check, so a failed native construction never
    // registers callbacks.
    SwigDirectorConnect();
  }

  public delegate void SwigDelegateIIdleAnglesChangedListenerProxy_0(global::System.IntPtr cPtr, global::System.IntPtr eventPtr);
  /// <summary>
  /// Static field, so the delegate handed to native code stays rooted and is never collected while
  /// callbacks can still arrive.
  /// </summary>
  private static SwigDelegateIIdleAnglesChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIIdleAnglesChangedListenerProxy_0(SwigDirectorOnIdleAnglesChanged);
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(IdleAnglesChangedEventProxy) };
  private static global::System.Collections.Generic.Dictionary<global::System.IntPtr, global::System.Runtime.InteropServices.GCHandle> swigHandleMap = new global::System.Collections.Generic.Dictionary<global::System.IntPtr, global::System.Runtime.InteropServices.GCHandle>();
  
  private void SwigDirectorConnect()
{
GCHandle handle = GCHandle.Alloc(this, GCHandleType.Weak);
this.swigGCHandle = handle;
// Adds this object to the map only when a subclass overrides onIdleAnglesChanged; otherwise no
// managed dispatch is needed.
if (SwigDerivedClassHasMethod("onIdleAnglesChanged", swigMethodTypes0)) {
lock (swigHandleMap) {
swigHandleMap.Add(swigCPtr.Handle, swigGCHandle);
}
}
 global::App.Calibration.NativeBridge.IdleAnglesChangedListenerProxyDirectorConnect(swigCPtr, swigDelegate0); 
}

  /// <summary>
  /// True when a subclass overrides the method, so only then do native calls come back here.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IIdleAnglesChangedListenerProxy));
  }

  private void SwigDirectorDisconnect()
{
lock (swigHandleMap) {
swigHandleMap.Remove(swigCPtr.Handle);
}
}

  private static void SwigDirectorOnIdleAnglesChanged(global::System.IntPtr cPtr, global::System.IntPtr eventPtr) {
  lock (swigHandleMap) {
// A callback for an address missing from the map throws KeyNotFoundException. A collected target
// gives a null Target, and the call is skipped.
GCHandle handle = swigHandleMap[cPtr];
((IIdleAnglesChangedListenerProxy)(handle.Target))?.onIdleAnglesChanged(new IdleAnglesChangedEventProxy(eventPtr, false));}
}    
}

}
