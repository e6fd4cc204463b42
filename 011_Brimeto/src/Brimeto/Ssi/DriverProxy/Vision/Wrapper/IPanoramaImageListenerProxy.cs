/*
 * Wraps a native panorama-image listener in a managed class and lets a managed subclass receive
 * the native callbacks. The parameterless constructor creates the native object, rethrows any
 * pending native error, then connects the director. Connecting stores a weak handle to this object
 * in a static map keyed by its native pointer, but only when a subclass overrides
 * onPanoramaUpdate, and passes a static delegate to native code. When that delegate fires, the
 * object is found by pointer and its virtual onPanoramaUpdate runs. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class IPanoramaImageListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private GCHandle swigSelfHandle;

  public IPanoramaImageListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPanoramaImageListenerProxy obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPanoramaImageListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete means a second Dispose, for example from the
          // finalizer, cannot delete again.
          swigCMemOwn = false;
          NativeMethods.delete_IPanoramaImageListenerProxy(swigCPtr);
          // This runs before swigCPtr is reset because the map entry is keyed by the still-valid
          // handle.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPanoramaImageListenerProxy) {
      IPanoramaImageListenerProxy p = (IPanoramaImageListenerProxy)obj;
      // Wrappers are equal when they hold the same native address, even if only one of them owns
      // it.
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public IPanoramaImageListenerProxy() : this(NativeMethods.new_IPanoramaImageListenerProxy(), true) {
    // Native failures are recorded in ExceptionGuard and rethrown here, before any director state
    // is set up.
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    SwigDirectorConnect();
  }

  public virtual void onPanoramaUpdate(PanoramaUpdateEventProxy panoramaUpdate) {
    NativeMethods.IPanoramaImageListenerProxy_onPanoramaUpdate(swigCPtr, PanoramaUpdateEventProxy.getCPtr(panoramaUpdate));
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  private void SwigDirectorConnect() {
    // A weak handle does not keep the object alive, so its Target can become null after
    // collection.
    swigSelfHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onPanoramaUpdate", swigMethodTypes0)) {
      lock (swigDelegateObjects) {
        swigDelegateObjects.Add(swigCPtr.Handle, swigSelfHandle);
      }
    }
    NativeMethods.IPanoramaImageListenerProxy_director_connect(swigCPtr, swigDelegate0);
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
    // An override's DeclaringType is the subclass, so this is false when only the base method
    // exists.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IPanoramaImageListenerProxy));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The static field keeps the delegate handed to native code reachable.
  /// </summary>
  private static SwigDelegateIPanoramaImageListenerProxy_0 swigDelegate0 = new SwigDelegateIPanoramaImageListenerProxy_0(SwigDirectoronPanoramaUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(PanoramaUpdateEventProxy) };

  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDelegateObjects = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateIPanoramaImageListenerProxy_0(IntPtr cPtr, IntPtr panoramaUpdate);

  private static void SwigDirectoronPanoramaUpdate(IntPtr cPtr, IntPtr panoramaUpdate) {
    lock (swigDelegateObjects) {
      IPanoramaImageListenerProxy obj = (IPanoramaImageListenerProxy)swigDelegateObjects[cPtr].Target;
      // A collected target is skipped; false makes the event wrapper non-owning.
      obj?.onPanoramaUpdate(new PanoramaUpdateEventProxy(panoramaUpdate , false));
    }
  }
}
}
