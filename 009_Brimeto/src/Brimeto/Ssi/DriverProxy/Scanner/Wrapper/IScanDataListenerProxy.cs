/*
 * Lets C# code receive scan-data updates raised by a native listener object. The public
 * constructor creates and owns a native listener and connects a static callback to it. If a
 * subclass overrides onScanDataUpdate, the instance is recorded in a static map keyed by its
 * native pointer, through a weak GC handle. The static callback looks the instance up by that
 * pointer and passes it a non-owning update wrapper. Dispose deletes an owned native object and
 * removes the map entry.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using global::System;
using global::System.Reflection;
using global::System.Runtime.InteropServices;
using global::App.Scanning;

/// <summary>
/// Proxy class of C++ IScanDataListener
/// </summary>
public class IScanDataListenerProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the length of each P/Invoke call that passes the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it first so deletion
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The first argument is the native listener pointer used as the registry key, and the second is
  /// the native update pointer.
  /// </summary>
  public delegate void ScanDataUpdateCallback(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// This constructor does not register delegates, so a wrapper built here gets no routed
  /// callbacks.
  /// </summary>
  internal IScanDataListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IScanDataListenerProxy obj) {
    // A null wrapper is passed to native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned native object if Dispose was never called.
  /// </summary>
  ~ IScanDataListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Disposes of the memory used by this class.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // A zero or borrowed pointer skips deletion, and only the handle is cleared.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.CSharp_delete_IScanDataListenerProxy(swigCPtr);
        // This must run before the handle is zeroed below, because the registry key is read from
        // swigCPtr.Handle.
        UnregisterDelegates();
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Stops the finalizer from running Dispose a second time.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    IScanDataListenerProxy IScanDataListenerProxyObj = obj as IScanDataListenerProxy;
    // Wrappers are equal when they point at the same native address.
    if ((IScanDataListenerProxyObj == null) || (this.swigCPtr.Handle != IScanDataListenerProxyObj.swigCPtr.Handle)) {
      return false;		
    }
    return true;
  }

  public override int GetHashCode() {
    // Truncates the pointer to 32 bits, so equal handles still give equal hashes.
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual void onScanDataUpdate(ScanDataUpdateProxy scanDataUpdate) {
    NativeMethods.CSharp_IScanDataListenerProxy_onScanDataUpdate(swigCPtr, ScanDataUpdateProxy.GetHandleRef(scanDataUpdate));
    // Rethrows in managed code any exception that native code left pending.
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public IScanDataListenerProxy() : this(NativeMethods.CSharp_new_IScanDataListenerProxy(), true) {
    // Throws before any delegate is registered if native construction failed.
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    RegisterDelegates();	
  }

  private void RegisterDelegates() {
    // A weak handle lets the wrapper be collected, after which Target is null and the callback
    // does nothing.
    mGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (HasDerivedMethod("onScanDataUpdate", mSwigMethodTypes0)) {
      lock(mWeakReferences) {
        mWeakReferences.Add(swigCPtr.Handle, mGCHandle);
      }
    }
    // The static field holding this delegate keeps it reachable, so native code never calls a
    // collected delegate.
    NativeMethods.CSharp_IScanDataListenerProxy_director_connect(swigCPtr, swigDelegateIScanDataListenerProxy_0);
  }

  private void UnregisterDelegates() {
    lock(mWeakReferences)
      mWeakReferences.Remove(swigCPtr.Handle);
  }

  private bool HasDerivedMethod(String methodName, Type[] methodTypes) {
    // Example: if subclass Foo overrides the method, DeclaringType is Foo and the check below
    // passes; on a plain instance DeclaringType is this class and fails.
    MethodInfo[] methods = GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
    MethodInfo method = null;
    for (int i = 0; i < methods.Length; i++) {
      if (methods[i].Name == methodName) {
        ParameterInfo[] parameters = methods[i].GetParameters();
        if (parameters != null && parameters.Length == methodTypes.Length) {
          bool methodMatch = true;
          for (int j = 0; j < parameters.Length && methodMatch; j++) {
            if (parameters[j].ParameterType != methodTypes[j]) {
              methodMatch = false;
            }
          }
          if (methodMatch) {
            method = methods[i];
            break;
          }
        }
      }
    }

    // A match declared on this class itself does not count; only subclasses that declare it do.
    return ((method != null) && method.DeclaringType.IsSubclassOf(typeof(IScanDataListenerProxy)));
  }

  /// <summary>
  /// jself is the native listener pointer used as the registry key; scanDataUpdate is the update, wrapped
  /// without ownership.
  /// </summary>
  private static void SwigDirectoronScanDataUpdate(IntPtr jself, IntPtr scanDataUpdate) {
    // Locked so lookups cannot overlap registration or removal.
    lock(mWeakReferences) {
      GCHandle handle = mWeakReferences[jself];
      ((IScanDataListenerProxy)handle.Target)?.onScanDataUpdate(new ScanDataUpdateProxy(scanDataUpdate, false));
    }
  }

  private GCHandle mGCHandle;
  private static ScanDataUpdateCallback swigDelegateIScanDataListenerProxy_0 = new ScanDataUpdateCallback(SwigDirectoronScanDataUpdate);
  static private Type[] mSwigMethodTypes0 = new Type[]{typeof(ScanDataUpdateProxy)};
  /// <summary>
  /// Shared by all instances and guarded by locking on itself.
  /// </summary>
  static private System.Collections.Generic.Dictionary<IntPtr, GCHandle> mWeakReferences = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

}

}
