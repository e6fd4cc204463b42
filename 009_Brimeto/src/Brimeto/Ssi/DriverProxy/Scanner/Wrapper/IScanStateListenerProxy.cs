/*
 * Lets a managed subclass receive scan-state change callbacks from native code. The public
 * constructor creates an owned native listener and then connects it. Connecting gives native code
 * one shared static delegate, and registers the instance by its native address in a static table
 * under a weak handle only if a subclass overrides onScanStateChange. Native callbacks enter
 * SwigDirectorScanStateChange, which finds the instance by address and calls its override; Dispose
 * deletes the native listener and removes the table entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using App.Scanning;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

public class IScanStateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle, so the registry entry does not keep the listener from being collected.
  /// </summary>
  private GCHandle swigSelfHandle;

  internal IScanStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IScanStateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IScanStateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.CSharp_delete_IScanStateListenerProxy(swigCPtr);
        // Runs while swigCPtr still holds the address used as the registry key, before it is reset
        // below.
        SwigDirectorDisconnect();
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IScanStateListenerProxy) {
      equal = (((IScanStateListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    } else {
      equal = false;
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Without an override this forwards the update to the native implementation.
  /// </summary>
  public virtual void onScanStateChange(ScanStateUpdateProxy scanStateUpdate) {
    NativeMethods.CSharp_IScanStateListenerProxy_onScanStateChange(swigCPtr, ScanStateUpdateProxy.GetHandleRef(scanStateUpdate));
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public IScanStateListenerProxy() : this(NativeMethods.CSharp_new_IScanStateListenerProxy(), true) {
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    // Connection happens only after the native object exists, since its address is the registry
    // key.
    SwigDirectorConnect();
  }

  public delegate void ScanStateCallback(IntPtr swigCPtr, IntPtr scanStateUpdate);

  private void SwigDirectorConnect() {
    swigSelfHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only listeners whose subclass overrides the callback go into the registry.
    if (swigIsMethodOverridden("onScanStateChange", swigMethodTypes0)) {
      lock(swigInstances) {
        swigInstances.Add(swigCPtr.Handle, swigSelfHandle);
      }
    }
    NativeMethods.CSharp_IScanStateListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(swigInstances) {
      swigInstances.Remove(swigCPtr.Handle);
    }
  }

  private bool swigIsMethodOverridden(string methodName, Type[] types) {
    System.Reflection.MethodInfo method = null;
    System.Reflection.MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    // Stops at the first method with this name whose parameter types match exactly.
    for (int i=0; method == null && i < methods.Length; i++) {
      if (methods[i].Name != methodName) continue;
      System.Reflection.ParameterInfo[] param = methods[i].GetParameters();
      if (param != null && param.Length == types.Length) {
        bool param_match = true;
        for (int j=0; param_match && j < param.Length; j++)
          if (param[j].ParameterType != types[j]) param_match = false;
        if (param_match) method = methods[i];
      }
    }
    // The match must be declared in a subclass, so the base method or an unrelated method with the
    // same name and signature does not count.
    return method != null && method.DeclaringType.IsSubclassOf(typeof(IScanStateListenerProxy));
  }

  private static void SwigDirectorScanStateChange(IntPtr swigCPtr, IntPtr scanStateUpdate) {
    lock(swigInstances) {
      // The weak target is null once the listener has been collected, and then no call is made;
      // the update is wrapped without ownership, so the native update is not deleted here.
      GCHandle handle = swigInstances[swigCPtr];
      ((IScanStateListenerProxy)handle.Target)?.onScanStateChange(new ScanStateUpdateProxy(scanStateUpdate, false));
    }
  }

  /// <summary>
  /// Kept in a static field so the delegate handed to native code stays reachable and is not
  /// collected.
  /// </summary>
  private static ScanStateCallback swigDelegate0 = new ScanStateCallback(SwigDirectorScanStateChange);
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ScanStateUpdateProxy) };
  private static Dictionary<IntPtr, GCHandle> swigInstances = new Dictionary<IntPtr, GCHandle>();

}

}
