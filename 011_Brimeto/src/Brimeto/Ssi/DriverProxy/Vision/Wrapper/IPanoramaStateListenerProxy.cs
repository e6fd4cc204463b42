/*
 * Mirrors the image listener for panorama state changes, and the same call order applies. The
 * parameterless constructor creates a native listener, checks ExceptionGuard, and then connects. A
 * weak self handle goes into a static pointer-keyed map only if a subclass overrides
 * onPanoramaStateChange with a PanoramaStateUpdateEventProxy parameter. When native code invokes
 * the shared delegate, SwigDirectoronPanoramaStateChange resolves the managed object from the map
 * and forwards a non-owning event. Dispose frees the native object only for owning wrappers and
 * then drops the map entry.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class IPanoramaStateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private GCHandle swigSelfHandle;

  public IPanoramaStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPanoramaStateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPanoramaStateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Every later Dispose finds a zero handle and only suppresses finalization.
    lock(this) { 
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Deletion happens only when this wrapper created or was given ownership of the pointer;
          // a wrapper built with cMemoryOwn false just forgets the address.
          NativeMethods.delete_IPanoramaStateListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPanoramaStateListenerProxy) {
      IPanoramaStateListenerProxy p = (IPanoramaStateListenerProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Casting truncates a 64-bit address to int, but equal addresses still yield equal hashes, as
    // Equals requires.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public IPanoramaStateListenerProxy() : this(NativeMethods.new_IPanoramaStateListenerProxy(), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    // Connecting needs the native pointer, so it follows the native constructor.
    SwigDirectorConnect();
  }

  public virtual void onPanoramaStateChange(PanoramaStateUpdateEventProxy panoramaStateUpdate) {
    NativeMethods.IPanoramaStateListenerProxy_onPanoramaStateChange(swigCPtr, PanoramaStateUpdateEventProxy.getCPtr(panoramaStateUpdate));
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  private void SwigDirectorConnect() {
    swigSelfHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Without an override there is no map entry, so a callback for this pointer finds nothing to
    // call.
    if (SwigDerivedClassHasMethod("onPanoramaStateChange", swigMethodTypes0)) {
      lock (swigDelegateObjects) {
        swigDelegateObjects.Add(swigCPtr.Handle, swigSelfHandle);
      }
    }
    // The delegate is registered with native code whether or not an override was found.
    NativeMethods.IPanoramaStateListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (swigDelegateObjects) {
      swigDelegateObjects.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      // Only methods with exactly one parameter of type PanoramaStateUpdateEventProxy pass the
      // name, count and type checks.
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IPanoramaStateListenerProxy));
    return hasDerivedMethod;
  }

  private static SwigDelegateIPanoramaStateListenerProxy_0 swigDelegate0 = new SwigDelegateIPanoramaStateListenerProxy_0(SwigDirectoronPanoramaStateChange);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(PanoramaStateUpdateEventProxy) };

  /// <summary>
  /// The map is shared by every instance, so all access happens under its lock, including the
  /// callback lookup.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDelegateObjects = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateIPanoramaStateListenerProxy_0(IntPtr cPtr, IntPtr panoramaStateUpdate);

  private static void SwigDirectoronPanoramaStateChange(IntPtr cPtr, IntPtr panoramaStateUpdate) {
    lock (swigDelegateObjects) {
      // The lock stays held while the user override runs.
      IPanoramaStateListenerProxy obj = (IPanoramaStateListenerProxy)swigDelegateObjects[cPtr].Target;
      obj?.onPanoramaStateChange(new PanoramaStateUpdateEventProxy(panoramaStateUpdate , false));
    }
  }
}
}
