/*
 * Wraps a native tilt-changed listener so managed code can call it and also receive its callbacks.
 * The public constructor creates the native object, and then SwigDirectorConnect stores a weak
 * handle keyed by the native pointer and gives the native side the static callback delegate. When
 * the native side fires the callback, SwigDirectorTiltChanged looks the pointer up in the shared
 * static dictionary and calls the managed tiltChanged override. Dispose deletes the native object
 * and removes that dictionary entry.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITiltChangedListenerProxy : System.IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this proxy stays reachable during native calls; reset to
  /// zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this proxy must delete the native object; it is cleared before the delete so a
  /// second Dispose or the finalizer skips it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this object kept in the shared dictionary, so the dictionary alone does not
  /// keep the listener alive.
  /// </summary>
  private GCHandle swigDelegate0;

  internal ITiltChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITiltChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITiltChangedListenerProxy(swigCPtr);
          // This runs while swigCPtr still holds the native pointer, because that pointer is the
          // dictionary key; after swigCPtr is zeroed the entry could not be found.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltChangedListenerProxy) {
      IntPtr otherCPtr = ((ITiltChangedListenerProxy)obj).swigCPtr.Handle;
      equal = (swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the pointer to 32 bits: 0x100000010 hashes as 0x10, or 16. Equal pointers still
    // hash alike.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void tiltChanged(TiltChangedEventProxy tiltChangedEvent) {
    NativeBridge.ITiltChangedListenerProxy_tiltChanged(swigCPtr, TiltChangedEventProxy.GetCPtr(tiltChangedEvent));
    // A failure recorded by the native call is taken from the dispatcher and rethrown here, so it
    // surfaces only after the call returns.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public delegate void SwigDelegateITiltChangedListenerProxy_0(IntPtr objectRef, IntPtr tiltChangedEvent);

  /// <summary>
  /// This proxy owns the new native object; the fault check runs before connecting, so a failed
  /// creation is never registered.
  /// </summary>
  public ITiltChangedListenerProxy() : this(NativeBridge.new_ITiltChangedListenerProxy(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    var objectsInUse = SwigDirectorObjectsInUse;
    var thisObj = GCHandle.Alloc(this, GCHandleType.Weak);
    swigDelegate0 = thisObj;
    // Only instances whose class overrides tiltChanged get a dictionary entry.
    if (SwigDerivedClassHasMethod("tiltChanged", swigMethodTypes0)) {
      lock (objectsInUse) {
        objectsInUse.Add(swigCPtr.Handle, swigDelegate0);
      }
    }
    // The callback delegate is handed to the native side whether or not an entry was added.
    NativeBridge.ITiltChangedListenerProxy_director_connect(swigCPtr, swigDelegateITiltChangedListenerProxy_0);
  }

  private void SwigDirectorDisconnect() {
    var objectsInUse = SwigDirectorObjectsInUse;
    lock (objectsInUse) {
      objectsInUse.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    var methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (var methodInfo_ in methodInfos) {
      if (methodInfo_.Name != methodName)
        continue;
      var parameterInfos = methodInfo_.GetParameters();
      if (parameterInfos != null && parameterInfos.Length == methodTypes.Length) {
        bool sameMethod = true;
        for (int i = 0; i < parameterInfos.Length; i++) {
          if (parameterInfos[i].ParameterType != methodTypes[i]) {
            sameMethod = false;
            break;
          }
        }
        if (sameMethod) {
          methodInfo = methodInfo_;
          break;
        }
      }
    }
    // For a plain ITiltChangedListenerProxy the match is declared by that class itself, and
    // IsSubclassOf of its own type is false; a subclass override makes this true.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ITiltChangedListenerProxy));
  }

  private static void SwigDirectorTiltChanged(IntPtr objectRef, IntPtr tiltChangedEvent) {
    ITiltChangedListenerProxy obj;
    var objectsInUse = SwigDirectorObjectsInUse;
    lock (objectsInUse) {
      // Target is null once the listener has been collected, and then the callback is dropped. The
      // event is wrapped with ownership false, so this proxy does not take ownership of it.
      obj = (ITiltChangedListenerProxy)objectsInUse[objectRef].Target;
      if (obj != null) obj.tiltChanged(new TiltChangedEventProxy(tiltChangedEvent, false));
    }
  }

  /// <summary>
  /// Kept in a static field so the delegate given to native code stays alive for the life of the
  /// type.
  /// </summary>
  private static SwigDelegateITiltChangedListenerProxy_0 swigDelegateITiltChangedListenerProxy_0 = new SwigDelegateITiltChangedListenerProxy_0(SwigDirectorTiltChanged);
  /// <summary>
  /// Parameter list that SwigDerivedClassHasMethod must match exactly for tiltChanged.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TiltChangedEventProxy) };
  /// <summary>
  /// Shared by all instances and guarded by locking on itself; maps each native pointer to its weak
  /// handle.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> SwigDirectorObjectsInUse = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
