/*
 * Wraps a native calibration-state listener so that native code can call back into C# overrides of
 * calibrationStateChanged. The default constructor creates and owns the native object, then
 * connects a director. Connecting stores a weak GCHandle to this instance in a static table keyed
 * by the native pointer, and hands one shared static delegate to native code. On a callback, the
 * static invoke method finds the instance by that pointer, wraps the event pointer in a non-owning
 * proxy and calls the virtual method. Dispose deletes an owned native object and removes its table
 * entry.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ICalibrationStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so a second Dispose call, such as one from the finalizer,
  /// skips the delete.
  /// </summary>
  protected bool swigCMemOwn;
  private GCHandle swigDelegate0;

  public ICalibrationStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStateChangedListenerProxy obj) {
    // A null proxy maps to a zero pointer, so native calls receive null instead of the wrapper
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStateChangedListenerProxy(swigCPtr);
          // Removing a pointer that was never registered only returns false, so this also works
          // for instances built from an existing pointer.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationStateChangedListenerProxy)
      equal = (((ICalibrationStateChangedListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public delegate void SwigDelegateICalibrationStateChangedListenerProxy_0(System.IntPtr arg0, System.IntPtr arg1);

  /// <summary>
  /// Kept in a static field so the delegate stays reachable while native code holds its function
  /// pointer; one delegate serves every instance.
  /// </summary>
  private static SwigDelegateICalibrationStateChangedListenerProxy_0 SwigDirectorcalibrationStateChanged = new SwigDelegateICalibrationStateChangedListenerProxy_0(SwigInvokecalibrationStateChanged);

  private static Type[] SwigMethodTypes0 = new Type[] { typeof(CalibrationStateChangedEventProxy) };

  public virtual void calibrationStateChanged(CalibrationStateChangedEventProxy arg0) {
    BrimetoSsiCommonPINVOKE.ICalibrationStateChangedListenerProxy_calibrationStateChanged(swigCPtr, CalibrationStateChangedEventProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending exception is checked before SwigDirectorConnect, so a failed native construction
  /// never adds an entry to the table.
  /// </summary>
  public ICalibrationStateChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationStateChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  // ---- Start SWIG Director Implementation -------
  private static Dictionary<System.IntPtr, GCHandle> swigDelegateTable = new Dictionary<System.IntPtr, GCHandle>();

  private void SwigDirectorConnect() {
    // The weak handle does not keep the listener alive; once it is collected, Target is null and
    // callbacks are dropped.
    GCHandle gch = GCHandle.Alloc(this, GCHandleType.Weak);
    swigDelegate0 = gch;
    // Registers only when a subclass overrides the method; without an entry, a native callback for
    // this handle is ignored.
    if (SwigDerivedClassHasMethod("calibrationStateChanged", SwigMethodTypes0)) {
      lock (swigDelegateTable) {
        // Dictionary.Add throws ArgumentException if this pointer already has an entry.
        swigDelegateTable.Add(swigCPtr.Handle, swigDelegate0);
      }
    }
    BrimetoSsiCommonPINVOKE.ICalibrationStateChangedListenerProxy_director_connect(swigCPtr, SwigDirectorcalibrationStateChanged);
  }

  private void SwigDirectorDisconnect() {
    lock (swigDelegateTable) {
      swigDelegateTable.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    // For an overridden virtual method, the returned entry is the override, so its DeclaringType
    // is the subclass.
    var methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (var m in methods)
    {
      if (m.Name != methodName)
        continue;
      var methodParams = m.GetParameters();
      if (methodParams == null || methodParams.Length != methodTypes.Length)
        continue;
      bool found = true;
      for (int i = 0; i < methodParams.Length; i++)
      {
        // Types must match exactly, so calibrationStateChanged(object) is skipped.
        if (methodParams[i].ParameterType != methodTypes[i])
        {
          found = false;
          break;
        }
      }
      if (found)
      {
        methodInfo = m;
        break;
      }
    }
    // The match must be declared on a subclass to count.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationStateChangedListenerProxy));
  }

  private static void SwigInvokecalibrationStateChanged(IntPtr thisRef, IntPtr eventRawPtr)
  {
    GCHandle gch_t;
    // The lock is held through the call, so Dispose on another thread waits, and callbacks for all
    // instances run one at a time.
    lock (swigDelegateTable) {
      if (!swigDelegateTable.TryGetValue(thisRef, out gch_t)) return;
      ICalibrationStateChangedListenerProxy target = gch_t.Target as ICalibrationStateChangedListenerProxy;
      if (target == null) return;
      // The event wrapper is non-owning, so disposing it never deletes the native event.
      target.calibrationStateChanged(new CalibrationStateChangedEventProxy(eventRawPtr, false));
    }
  }
  // ---- End SWIG Director Implementation -------

}

}
