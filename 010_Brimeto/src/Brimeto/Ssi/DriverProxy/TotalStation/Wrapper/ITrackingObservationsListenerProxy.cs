/*
 * Wraps a native tracking-observations listener so that managed code can call it and also receive
 * its callbacks. The public constructor creates a native object, which the wrapper owns, and
 * connects one static delegate to it. When native code fires, that delegate finds the managed
 * instance by native pointer in a shared static table and calls the virtual observationTracked, so
 * a subclass override receives the event. Only instances whose runtime type overrides that method
 * are entered in the table. Dispose deletes an owned native object, removes its table entry and
 * zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections.Generic;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITrackingObservationsListenerProxy : IDisposable {
  /// <summary>
  /// Native pointer, zero once disposed; its value is used for equality and as the callback table
  /// key.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; a wrapper built with false leaves deletion to
  /// the owner.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle, so being in the table does not keep this instance alive.
  /// </summary>
  private GCHandle swigCSharpInstance;

  internal ITrackingObservationsListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ITrackingObservationsListenerProxy obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrackingObservationsListenerProxy() {  Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      // A disposed wrapper skips deletion, so a second Dispose, or the finalizer after an explicit
      // Dispose, does no native work.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so that ownership is released only once.
          swigCMemOwn = false;
          NativeBridge.delete_ITrackingObservationsListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    ITrackingObservationsListenerProxy m = obj as ITrackingObservationsListenerProxy;
    if (m == null)
    {
        return false;
    }

    // Two wrappers around the same native pointer are equal even when they are distinct managed
    // objects.
    return swigCPtr.Handle.ToInt64() == m.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void observationTracked(TrackingObservationsEventProxy arg0) {
    NativeBridge.ITrackingObservationsListenerProxy_observationTracked(swigCPtr, TrackingObservationsEventProxy.GetCPtr(arg0));
    // Native errors are recorded rather than thrown across the boundary, and this turns a pending
    // one into a managed exception.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public delegate void SwigDelegateITrackingObservationsListenerProxy_0(IntPtr jarg0, IntPtr jarg1);

  /// <summary>
  /// Kept in a static field so the delegate handed to native code stays reachable for the life of
  /// the process.
  /// </summary>
  private static SwigDelegateITrackingObservationsListenerProxy_0 SwigDirectorMethodObservationTracked = new SwigDelegateITrackingObservationsListenerProxy_0(SwigDirectorobservationTracked);

  /// <summary>
  /// Throws before director setup if native construction left a pending exception.
  /// </summary>
  public ITrackingObservationsListenerProxy() : this(NativeBridge.new_ITrackingObservationsListenerProxy(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted)
     throw NativeBridge.ExceptionDispatcher.TakePendingException();
    SwigDirectorInit();
  }

  private void SwigDirectorInit() {
    GCHandle gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    swigCSharpInstance = gcHandle;
    // Registers only subclasses that override observationTracked; each pointer can be added once,
    // because Add throws on a duplicate key.
    if (SwigDerivedClassHasMethod("observationTracked", swigMethodTypes1)) {
      Dictionary<System.IntPtr, GCHandle> swigInstances = swigDirectorInstances;
      lock (swigInstances) {
        swigInstances.Add(swigCPtr.Handle, swigCSharpInstance);
      }
    }
    // Connects the native object to the static callback whether or not this instance was
    // registered.
    NativeBridge.ITrackingObservationsListenerProxy_director_connect(swigCPtr, SwigDirectorMethodObservationTracked);
  }
  private void SwigDirectorDisconnect() {
    Dictionary<System.IntPtr, GCHandle> swigInstances = swigDirectorInstances;
    lock (swigInstances) {
      swigInstances.Remove(swigCPtr.Handle);
    }
  }
  /// <summary>
  /// True only when a method with this exact name and parameter list exists on the runtime type and
  /// is declared by a subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    int i;
    int j;
    MethodInfo methodInfo;
    { // Constrain scope of locals
      // Includes non-public and inherited instance methods; for an override, DeclaringType is the
      // subclass.
      MethodInfo[] methods = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

      {
        methodInfo = null;
        for (i = 0; i < methods.Length; i++)
        {
          if (methods[i].Name == methodName)
          {
            { // Constrain scope of locals
              ParameterInfo[] methodParameters = methods[i].GetParameters();

              if (methodParameters != null && methodParameters.Length == methodTypes.Length)
              {
                bool allParametersMatch = true;
                for (j = 0; j < methodParameters.Length; j++)
                {
                  if (methodParameters[j].ParameterType != methodTypes[j])
                  {
                    allParametersMatch = false;
                    break;
                  }
                }
                if (allParametersMatch)
                {
                  methodInfo = methods[i];
                  break;
                }
              }
            }
          }
        }

        // Example: a subclass overriding observationTracked(TrackingObservationsEventProxy) gives
        // true, while a plain instance finds the base declaration and gives false.
        if (methodInfo != null)
          return methodInfo.DeclaringType.IsSubclassOf(typeof(ITrackingObservationsListenerProxy));
        return false;
      }
    }
  }
  private static readonly Dictionary<System.IntPtr, GCHandle> swigDirectorInstances = new Dictionary<System.IntPtr, GCHandle>();
  private static readonly Type[] swigMethodTypes1 = { typeof(TrackingObservationsEventProxy) };

  private static void SwigDirectorobservationTracked(IntPtr cPtr, IntPtr jarg1) {
    GCHandle handle;
    Dictionary<System.IntPtr, GCHandle> swigInstances = swigDirectorInstances;
    lock (swigInstances) {
      // Target is null once the weakly held instance is collected, and then the event is dropped.
      // The event wrapper is built without ownership, so it never deletes the native event. The
      // call runs with the table lock held.
      handle = swigInstances[cPtr];
      ((ITrackingObservationsListenerProxy)handle.Target)?.observationTracked(new TrackingObservationsEventProxy(jarg1, false));
    }
  }
}

}
