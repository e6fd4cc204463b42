/*
 * Wraps a native power-source-change listener so that managed subclasses can receive its
 * callbacks. The default constructor creates the native object and then connects one static
 * delegate to it. When native code raises the event, that delegate finds the managed instance by
 * its native address in a shared table and calls its onCurrentPowerSourceChanged override. An
 * instance enters the table only if a subclass overrides that method, and it leaves the table when
 * an owning instance is disposed.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICurrentPowerSourceChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// All instances share this table, keyed by native address. It holds weak handles, so a
  /// registered listener that has been collected is found with a null target and its callback is
  /// dropped.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigDirectorInstances = new Dictionary<IntPtr, GCHandle>();
  public delegate void SwigDelegateICurrentPowerSourceChangedListenerProxy_0(IntPtr cPtr, IntPtr powerSourceEvent);
  /// <summary>
  /// The delegate is kept in a static field so that it stays reachable while native code may still
  /// call it.
  /// </summary>
  private static SwigDelegateICurrentPowerSourceChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICurrentPowerSourceChangedListenerProxy_0(SwigDirectorOnCurrentPowerSourceChanged);
  /// <summary>
  /// An override must match this parameter list exactly for the instance to be registered.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(PowerSourceEventProxy) };
  GCHandle swigSelfHandle;

  public ICurrentPowerSourceChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICurrentPowerSourceChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICurrentPowerSourceChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Only an owning wrapper deletes the native listener and removes itself from the shared
      // table. In either case the address is cleared, so later Dispose calls skip the native work.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICurrentPowerSourceChangedListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    return (obj is ICurrentPowerSourceChangedListenerProxy) && ((ICurrentPowerSourceChangedListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onCurrentPowerSourceChanged(PowerSourceEventProxy powerSourceEvent) {
    BrimetoSsiCommonPINVOKE.ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged(swigCPtr, PowerSourceEventProxy.getCPtr(powerSourceEvent));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native listener is created first, and its address becomes swigCPtr through the chained
  /// constructor; connecting afterwards means the table key is already set.
  /// </summary>
  public ICurrentPowerSourceChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICurrentPowerSourceChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigSelfHandle = GCHandle.Alloc(this, GCHandleType.Weak);

    if (SwigDerivedClassHasMethod("onCurrentPowerSourceChanged", swigMethodTypes0)) {
      lock(swigDirectorInstances) {
        // Dictionary.Add throws if this native address is already registered.
        swigDirectorInstances.Add(swigCPtr.Handle, swigSelfHandle);
      }
    }
    BrimetoSsiCommonPINVOKE.ICurrentPowerSourceChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(swigDirectorInstances) {
      swigDirectorInstances.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods by name and exact parameter types, and takes
    // the first match. It returns true only when that method is declared in a subclass, so the
    // base implementation alone never registers.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(method => method.Name == methodName).Where(method => {
      bool matches = true;
      var parameters = method.GetParameters();
      if (parameters != null && parameters.Length == methodTypes.Length) {
        for (int index = 0; matches && index < parameters.Length; ++index) matches &= parameters[index].ParameterType == methodTypes[index];
      } else {
        matches = false;
      }
      return matches;
    }).FirstOrDefault();

    // The declaring type must be a subclass of this class.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICurrentPowerSourceChangedListenerProxy));
  }

  /// <summary>
  /// Native code calls this entry point. The event wrapper is built with cMemoryOwn false, and the
  /// override runs while the table lock is held.
  /// </summary>
  private static void SwigDirectorOnCurrentPowerSourceChanged(IntPtr cPtr, IntPtr powerSourceEvent) {
    lock(swigDirectorInstances) {
      GCHandle handle;
      ICurrentPowerSourceChangedListenerProxy target = swigDirectorInstances.TryGetValue(cPtr, out handle) ? handle.Target as ICurrentPowerSourceChangedListenerProxy : null;
      if (target != null) target.onCurrentPowerSourceChanged(new PowerSourceEventProxy(powerSourceEvent, false));
    }
  }

}

}
