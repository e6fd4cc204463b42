/*
 * Wraps a native panorama-status listener so that a managed subclass can receive status changes
 * that the native side raises. The parameterless constructor creates and owns the native object,
 * then calls SwigDirectorConnect. That method hands the shared static delegate to the native
 * object. It also registers a weak handle to this wrapper, keyed by the native pointer, in a
 * static dictionary, but only when a subclass overrides onPanoramaStatusChange. Native callbacks
 * arrive in SwigDirectoronPanoramaStatusChange, which finds the wrapper by pointer and calls its
 * virtual method. Dispose, called directly or from the finalizer, deletes an owned native object
 * and removes the dictionary entry.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;
using CaptureParameters;

public class IPanoramaStatusListenerProxy : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper from being collected while a native call that receives the
  /// pointer is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is cleared before the delete, so a second
  /// Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so this handle alone does not keep the wrapper alive.
  /// </summary>
  private GCHandle swigGCHandle;

  /// <summary>
  /// Wraps an existing pointer without connecting the callback path.
  /// </summary>
  public IPanoramaStatusListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(IPanoramaStatusListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPanoramaStatusListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit Dispose with the finalizer's call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IPanoramaStatusListenerProxy(swigCPtr);
          // Runs before the pointer is cleared, because the dictionary entry is keyed by
          // swigCPtr.Handle. Removing a key that was never added just returns false.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer, even if they are different
  /// managed objects.
  /// </summary>
  public override bool Equals(object obj) {
    IPanoramaStatusListenerProxy otherObj = obj as IPanoramaStatusListenerProxy;

    if (otherObj == null) {
      return false;
    }

    bool areEqual = false;
    IntPtr thisPtr = swigCPtr.Handle;

    areEqual = (thisPtr.ToInt64() == ((IPanoramaStatusListenerProxy)obj).swigCPtr.Handle.ToInt64());
    
    return areEqual;
  }

  /// <summary>
  /// Truncates the pointer to 32 bits; wrappers that are equal still hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public IPanoramaStatusListenerProxy() : this(NativeMethods.new_IPanoramaStatusListenerProxy(), true) {
    // The exception check runs before connecting, so a failed native construction is never
    // registered.
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    SwigDirectorConnect();
  }

  /// <summary>
  /// The base implementation forwards the event to native code; subclasses override it to receive
  /// callbacks.
  /// </summary>
  public virtual void onPanoramaStatusChange(PanoramaStatusUpdateEventProxy panoramaStatusUpdate) {
    NativeMethods.IPanoramaStatusListenerProxy_onPanoramaStatusChange(swigCPtr, PanoramaStatusUpdateEventProxy.getCPtr(panoramaStatusUpdate));
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  private void SwigDirectorConnect() {
    // With a weak handle, the dictionary does not keep the wrapper alive. A collected wrapper's
    // Target is null, and the callback skips it.
    GCHandle thisGch = GCHandle.Alloc(this, GCHandleType.Weak);
    swigGCHandle = thisGch;

    bool hasDerivedMethod = false;

    hasDerivedMethod = SwigDerivedClassHasMethod("onPanoramaStatusChange", SwigMethodTypes0);

    if (hasDerivedMethod) {
      Dictionary<IntPtr, GCHandle> wrapperDict = _swigGlobalReferences;
      lock (wrapperDict) {
        // Dictionary.Add throws ArgumentException if this pointer is already registered.
        wrapperDict.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    NativeMethods.IPanoramaStatusListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    // Remove this wrapper from the global dictionary so it can be garbage collected
    Dictionary<IntPtr, GCHandle> wrapperDict = _swigGlobalReferences;
    lock (wrapperDict) {
      _swigGlobalReferences.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Looks for an instance method with this exact name and parameter types. It counts only when the
  /// method is declared below this class. Example: for a subclass that overrides
  /// onPanoramaStatusChange(PanoramaStatusUpdateEventProxy), DeclaringType is the subclass, so the
  /// result is true. For a plain IPanoramaStatusListenerProxy, DeclaringType is the class itself,
  /// and IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodParmTypes) {
    MethodInfo methodInfo = null;
    foreach (MethodInfo candidate in GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
      if (candidate.Name != methodName) {
        continue;
      }
      ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodParmTypes.Length) {
        continue;
      }
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodParmTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (parametersMatch) {
        methodInfo = candidate;
        break;
      }
    }
    // The declaring type must be a subclass for the match to count.
    bool hasDerivedMethod = methodInfo != null &&
                            methodInfo.DeclaringType.IsSubclassOf(typeof(IPanoramaStatusListenerProxy));
    return hasDerivedMethod;
  }

  public delegate void SwigDelegateIPanoramaStatusListenerProxy_0(IntPtr jself, IntPtr panoramaStatusUpdate);

  /// <summary>
  /// Held in a static field so the delegate stays reachable while native code keeps a pointer to
  /// it.
  /// </summary>
  private static SwigDelegateIPanoramaStatusListenerProxy_0 swigDelegate0 = new SwigDelegateIPanoramaStatusListenerProxy_0(SwigDirectoronPanoramaStatusChange);

  private static Type[] SwigMethodTypes0 = new Type[] { typeof(PanoramaStatusUpdateEventProxy) };
  private static void SwigDirectoronPanoramaStatusChange(IntPtr jself, IntPtr panoramaStatusUpdate) {
    IPanoramaStatusListenerProxy obj = null;
    Dictionary<IntPtr, GCHandle> swigGlobalReferences = _swigGlobalReferences;
    lock (swigGlobalReferences) {
      // The dictionary indexer throws KeyNotFoundException when jself was never registered, for
      // example when no subclass overrides the method.
      obj = (IPanoramaStatusListenerProxy)(swigGlobalReferences[jself].Target);
      // The event wrapper is built with cMemoryOwn false, so disposing it never deletes the native
      // event. The call runs while the dictionary lock is held.
      obj?.onPanoramaStatusChange(new PanoramaStatusUpdateEventProxy(panoramaStatusUpdate, false));
    }
  }

  private static Dictionary<IntPtr, GCHandle> _swigGlobalReferences = new Dictionary<IntPtr, GCHandle>();
}

}
