/*
 * Wraps a native link-quality listener so that a managed subclass can receive its callbacks. The
 * public constructor creates the native object, then RegisterDirector uses reflection to check
 * whether a subclass overrides linkQuality. Only in that case is the instance recorded in a static
 * map keyed by native pointer, and the shared static delegate handed to the native side. Native
 * callbacks enter SwigDirectorlinkQuality, which looks up the weak handle and forwards a
 * non-owning event wrapper to the override. After each call into native code, any pending native
 * exception is rethrown.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public partial class ILinkQualityListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is cleared before the delete so that a second
  /// Dispose, or the finalizer, does not delete again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this proxy stored in directorMap, so the map itself does not keep the proxy
  /// alive.
  /// </summary>
  private GCHandle swigDelegate0;
  internal ILinkQualityListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILinkQualityListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkQualityListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle marks an already disposed wrapper, so Dispose can be called repeatedly and
      // does nothing after the first time.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ILinkQualityListenerProxy(swigCPtr);
          // Only owned instances leave directorMap here; a non-owning wrapper keeps any entry it
          // had.
          UnregisterDirector();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    // Wrappers are equal when they hold the same native pointer, even if they are different
    // managed objects.
    return ReferenceEquals(this, obj) || (obj as ILinkQualityListenerProxy != null && swigCPtr.Handle.ToInt64() == ((ILinkQualityListenerProxy)obj).swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode() {
    // Derived from the same pointer that Equals compares, so equal wrappers give equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public delegate void SwigDelegateILinkQualityListenerProxy_0(IntPtr jarg1, IntPtr jarg2);
  /// <summary>
  /// Held in a static field so the delegate passed to native code stays reachable for the whole
  /// program.
  /// </summary>
  private static SwigDelegateILinkQualityListenerProxy_0 linkQualityDelegate = new SwigDelegateILinkQualityListenerProxy_0(SwigDirectorlinkQuality);
  private static Type[] methodTypes0 = new Type[]{typeof(LinkQualityEventProxy)};
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  public virtual void linkQuality(LinkQualityEventProxy arg0) {
    NativeBridge.ILinkQualityListenerProxy_linkQuality(swigCPtr, LinkQualityEventProxy.GetHandle(arg0));
    // The native call records failures in the bridge rather than throwing, so the pending
    // exception is taken and rethrown here.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public ILinkQualityListenerProxy() : this(NativeBridge.new_ILinkQualityListenerProxy(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // Registration must follow the base constructor because it keys the map with swigCPtr.
    RegisterDirector();
  }

  private void RegisterDirector() {
    swigDelegate0 = GCHandle.Alloc(this, GCHandleType.Weak);
    bool hasLinkQuality = SwigDerivedClassHasMethod("linkQuality", methodTypes0);
    if (hasLinkQuality) {
      lock (directorMap) {
        directorMap.Add(swigCPtr.Handle, swigDelegate0);
      }
    }
    // Passing null when linkQuality is not overridden means native code does not call back into
    // this class for it.
    NativeBridge.ILinkQualityListenerProxy_director_connect(swigCPtr, hasLinkQuality ? linkQualityDelegate : null);
  }

  /// <summary>
  /// True when a subclass overrides the method, so only then do native calls come back here.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The class's own linkQuality is declared on ILinkQualityListenerProxy itself, which is not
    // its own subclass, so this returns false unless a subclass redeclares it.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ILinkQualityListenerProxy));
  }

  private void UnregisterDirector() {
    lock (directorMap) {
      directorMap.Remove(swigCPtr.Handle);
    }
  }

  private static void SwigDirectorlinkQuality(IntPtr cPtr, IntPtr jarg2) {
    lock (directorMap) {
      // Throws KeyNotFoundException when the pointer has no map entry, for example after disposal.
      GCHandle gch = directorMap[cPtr];
      ((ILinkQualityListenerProxy)gch.Target)?.linkQuality(new LinkQualityEventProxy(jarg2, false));
    }
  }
}
}
