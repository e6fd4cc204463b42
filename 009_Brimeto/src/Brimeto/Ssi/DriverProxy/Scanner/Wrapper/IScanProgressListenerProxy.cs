/*
 * Wraps a native scan-progress listener and lets managed subclasses receive its callbacks. The
 * public constructor creates and owns a native listener, then registers a weak handle to this
 * instance in a static table keyed by native address and hands the native side one shared static
 * delegate. When native code reports progress, that delegate looks up the instance by address and
 * calls its onScanProgress override. Dispose deletes the native listener and then drops the table
 * entry.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using App.Scanning;

public class IScanProgressListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle stored in the director table, so the table does not keep this listener alive.
  /// </summary>
  private GCHandle swigGCHandle;

  /// <summary>
  /// Wrappers built here from an existing pointer are not connected, so native progress is not
  /// routed to them.
  /// </summary>
  internal IScanProgressListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IScanProgressListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IScanProgressListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.CSharp_delete_IScanProgressListenerProxy(swigCPtr);
          // Runs only for owning wrappers, after the native delete, removing the address from the
          // table.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IScanProgressListenerProxy) 
      equal = (((IScanProgressListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Native callback shape: first pointer is the native listener, used as the table key, second is
  /// the progress update.
  /// </summary>
  public delegate void ScanProgressCallback(global::System.IntPtr jarg1, global::System.IntPtr jarg2);
  
  public virtual void onScanProgress(ScanProgressUpdateProxy scanProgressUpdate) {
    // The base implementation forwards the update to the native listener's own handler.
    NativeMethods.CSharp_IScanProgressListenerProxy_onScanProgress(swigCPtr, ScanProgressUpdateProxy.GetHandleRef(scanProgressUpdate));
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  /// <summary>
  /// Ownership is set to true, so Dispose later deletes this native listener and disconnects the
  /// director.
  /// </summary>
  public IScanProgressListenerProxy() : this(NativeMethods.CSharp_new_IScanProgressListenerProxy(), true) {
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    SwigDirectorConnect();
  }
  
  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);

    // The instance is registered only when an onScanProgress taking a ScanProgressUpdateProxy is
    // declared on a subclass.
    if(SwigDerivedClassHasMethod("onScanProgress", swigMethodTypes0)) {
      lock (swigDirectorDictionary) {
        // Dictionary.Add throws if the same native address is already registered.
        swigDirectorDictionary.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    // The delegate is passed even when nothing was registered, so native code can still call back.
    NativeMethods.CSharp_IScanProgressListenerProxy_director_connect(swigCPtr, SwigDirectorMethodDelegate);
  }

  private void SwigDirectorDisconnect() {
    lock (swigDirectorDictionary) {
      swigDirectorDictionary.Remove(swigCPtr.Handle);
    }
  }
  
  /// <summary>
  /// Searches public and non-public instance methods for the first one with this name and exactly
  /// these parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    global::System.Reflection.MethodInfo methodInfo = null;
    foreach (global::System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      global::System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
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
    // IsSubclassOf is false for the base type itself, so only an override declared in a derived
    // class counts; the base onScanProgress gives false.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(IScanProgressListenerProxy));
  }
  
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(ScanProgressUpdateProxy) };
  private static void SwigDirectorScanProgress(global::System.IntPtr cPtr, global::System.IntPtr scanProgressUpdate) {
    lock (swigDirectorDictionary) {
      // Lookup is by the native address passed in, matching the key stored by SwigDirectorConnect.
      GCHandle handle = swigDirectorDictionary[cPtr];
      ((IScanProgressListenerProxy)handle.Target)?.onScanProgress(new ScanProgressUpdateProxy(scanProgressUpdate, false));
    }
  }
  
  private static Dictionary<global::System.IntPtr, GCHandle> swigDirectorDictionary = new Dictionary<global::System.IntPtr, GCHandle>();
  /// <summary>
  /// Kept in a static field so the delegate given to native code stays reachable and is not
  /// collected while native code holds it.
  /// </summary>
  private static ScanProgressCallback SwigDirectorMethodDelegate = new ScanProgressCallback(SwigDirectorScanProgress);
}

}
