/*
 * Lets managed code receive streaming-state change callbacks from native code. The parameterless
 * constructor creates an owned native listener and hands it a static callback delegate. If the
 * runtime type overrides streamingStateChanged, a weak handle to this wrapper is also stored in a
 * static map keyed by its native pointer. Native code then calls
 * SwigDirectorstreamingStateChanged, which looks the wrapper up in that map and invokes the
 * override. Disposing an owning wrapper deletes the native listener and removes the map entry.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class IStreamingStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the entry in the shared map does not keep this wrapper alive.
  /// </summary>
  private GCHandle swigWeakHandle;

  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks; only the parameterless
  /// constructor does that.
  /// </summary>
  public IStreamingStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IStreamingStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStreamingStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IStreamingStateChangedListenerProxy(swigCPtr);
          // Only owning wrappers reach this; Remove does nothing if the pointer was never
          // registered.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    IStreamingStateChangedListenerProxy otherObj = obj as IStreamingStateChangedListenerProxy;
    if (otherObj != null &&
        swigCPtr.Handle.ToInt64() == otherObj.swigCPtr.Handle.ToInt64())
      return true;
    return false;
  }

  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual void streamingStateChanged(StreamingStateChangedEventProxy arg0) {
    BrimetoSsiCommonPINVOKE.IStreamingStateChangedListenerProxy_streamingStateChanged(swigCPtr, StreamingStateChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public IStreamingStateChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IStreamingStateChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    Dictionary<IntPtr, GCHandle> GCHandleMap;
    IStreamingStateChangedListenerProxy obj = this;
    GCHandle weakGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    obj.swigWeakHandle = weakGCHandle;
    // A plain instance of this class is never put in the map, because its method is not declared
    // in a subclass.
    if (this.SwigDerivedClassHasMethod("streamingStateChanged", swigMethodTypes0)) {
      GCHandleMap = swigGCHandleMap;
      lock (GCHandleMap) {
        swigGCHandleMap.Add(swigCPtr.Handle, swigWeakHandle);
      }
    }
    // The delegate is handed over whether or not this instance was registered.
    BrimetoSsiCommonPINVOKE.IStreamingStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    Dictionary<IntPtr, GCHandle> GCHandleMap = swigGCHandleMap;
    lock (GCHandleMap) {
      swigGCHandleMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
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
    // True only when the match is declared in a subclass; for an instance of this class itself,
    // DeclaringType is this class and IsSubclassOf returns false.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IStreamingStateChangedListenerProxy));
    return hasDerivedMethod;
  }

  public delegate void SwigDelegateIStreamingStateChangedListenerProxy_0(IntPtr cPtr, IntPtr jarg0);

  private static void SwigDirectorstreamingStateChanged(IntPtr jarg1, IntPtr jarg0) {
    lock (swigGCHandleMap) {
      // jarg1 is the native listener pointer used as the key at connect time. The weak handle's
      // Target becomes null once the wrapper is collected, and the call is then skipped. The event
      // wrapper does not own the native event.
      GCHandle gch = swigGCHandleMap[jarg1];
      ((IStreamingStateChangedListenerProxy)gch.Target)?.streamingStateChanged(new StreamingStateChangedEventProxy(jarg0, false));
    }
  }

  /// <summary>
  /// Held in a static field so the delegate stays reachable while native code keeps a pointer to
  /// it.
  /// </summary>
  private static SwigDelegateIStreamingStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIStreamingStateChangedListenerProxy_0(SwigDirectorstreamingStateChanged);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(StreamingStateChangedEventProxy) };
  private static Dictionary<IntPtr, GCHandle> swigGCHandleMap = new Dictionary<IntPtr, GCHandle>();

}

}
