/*
 * Wraps a native focus-state listener so that managed subclasses can receive its callbacks. The
 * public constructor creates and owns the native object, then connects it. A weak handle to the
 * wrapper goes into a static map keyed by the native address, but only when a subclass overrides
 * focusStateChanged, and a shared static delegate is handed to native code. When native code
 * fires, the static callback finds the wrapper by its address and calls its virtual method.
 * Dispose deletes the owned native object and removes the map entry.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class IFocusStateChangedListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;

  /// <summary>
  /// This constructor does not connect the director, so a wrapper built here over an existing
  /// pointer gets no map entry and no callbacks through this class.
  /// </summary>
  internal IFocusStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef GetCPtr(IFocusStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFocusStateChangedListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete. The map entry is removed while
  /// swigCPtr still holds the address; clearing the handle first would make the removal look up
  /// zero instead. A second call finds a zero handle and does nothing native.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IFocusStateChangedListenerProxy(swigCPtr);
          SwigDirectorRelease();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, whatever their managed
  /// identity, so disposed wrappers, which all hold zero, compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    IFocusStateChangedListenerProxy other = obj as IFocusStateChangedListenerProxy;
    if (other == null)
      return false;
    return this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Casts the address to int, which stays consistent with Equals: equal addresses give equal
  /// hashes.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Held in a static field so the delegate stays reachable for as long as native code may invoke
  /// it.
  /// </summary>
  private static SwigDelegateIFocusStateChangedListenerProxy_0 SwigDelegateProxySharp_0 = new SwigDelegateIFocusStateChangedListenerProxy_0(SwigDirectorfocusStateChanged);
  private static global::System.Type[] SwigMethodTypes0 = new global::System.Type[] { typeof(FocusStateChangedEventProxy) };
  /// <summary>
  /// Shared by all instances, which is why every access locks on it.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDelegateMap = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  public delegate void SwigDelegateIFocusStateChangedListenerProxy_0(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Calls the native implementation, then rethrows any exception that native code recorded during
  /// the call. When native code dispatches through the director callback, a subclass override runs
  /// in place of this method.
  /// </summary>
  public virtual void focusStateChanged(FocusStateChangedEventProxy arg0) {
    NativeMethods.IFocusStateChangedListenerProxy_focusStateChanged(swigCPtr, FocusStateChangedEventProxy.GetNativeHandle(arg0));
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  /// <summary>
  /// The pending-exception check runs before connecting, so a failed native construction throws
  /// without registering a callback.
  /// </summary>
  public IFocusStateChangedListenerProxy() : this(NativeMethods.new_IFocusStateChangedListenerProxy(), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A weak handle, so the map does not keep the listener alive; once collected, gch.Target is
    // null and the callback skips it.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("focusStateChanged", IFocusStateChangedListenerProxy.SwigMethodTypes0)) {
      lock(swigDelegateMap) {
        swigDelegateMap.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    NativeMethods.IFocusStateChangedListenerProxy_director_connect(swigCPtr, SwigDelegateProxySharp_0);
  }

  private void SwigDirectorRelease() {
    lock(swigDelegateMap) {
      swigDelegateMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    global::System.Reflection.MethodInfo methodInfo = null;
    for (int i = 0; i < methods.Length; i++) {
      global::System.Reflection.MethodInfo candidate = methods[i];
      if (candidate.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool matches = true;
      for (int j = 0; j < parameters.Length; j++) {
        if (parameters[j].ParameterType != methodTypes[j]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    // The match must be declared on a subclass; this class's own focusStateChanged, which the
    // search also finds, does not count.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IFocusStateChangedListenerProxy));
  }

  /// <summary>
  /// Runs while holding the map lock, so the listener's override executes under that lock. The
  /// event wrapper is created with ownership false, so disposing it does not delete the native
  /// event.
  /// </summary>
  private static void SwigDirectorfocusStateChanged(IntPtr cPtr, IntPtr jarg2) {
    GCHandle gch;
    lock(IFocusStateChangedListenerProxy.swigDelegateMap) {
      gch = IFocusStateChangedListenerProxy.swigDelegateMap[cPtr];
      ((IFocusStateChangedListenerProxy)gch.Target)?.focusStateChanged(new FocusStateChangedEventProxy(jarg2, false));
    }
  }

}

}
