/*
 * Wraps a native tilt-state listener so managed code can call its tiltStateChanged method, or
 * override that method to receive callbacks from native code. The public constructor creates and
 * owns the native object, then connects it to one shared static delegate. If a subclass overrides
 * tiltStateChanged, the instance is also recorded in a static map under its native pointer through
 * a weak handle. Native callbacks enter SwigDirectorTiltStateChanged, which finds the instance by
 * pointer and forwards the event. Dispose deletes an owned native object and removes its map
 * entry.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITiltStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigDelegateHandle;
  /// <summary>
  /// Held in a static field, so the delegate handed to native code stays reachable for every
  /// instance.
  /// </summary>
  private static SwigDelegateITiltStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateITiltStateChangedListenerProxy_0(SwigDirectorTiltStateChanged);
  private static Type[] swigMethodTypes0 = new Type[]{typeof(TiltStateChangedEventProxy)};
  /// <summary>
  /// Keyed by native pointer, and shared by all instances, so every access is done under a lock on
  /// it.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigDelegateMap = new Dictionary<IntPtr, GCHandle>();

  public delegate void SwigDelegateITiltStateChangedListenerProxy_0(IntPtr jarg1, IntPtr jarg2);

  internal ITiltStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITiltStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITiltStateChangedListenerProxy(swigCPtr);
          // swigCPtr still holds the old pointer at this point, so the map entry is found and
          // removed before the handle is cleared below.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
  if (obj is ITiltStateChangedListenerProxy) {
    IntPtr otherCPtr = ((ITiltStateChangedListenerProxy)obj).swigCPtr.Handle;
    // Two wrappers compare equal when they point at the same native object, even if they are
    // separate managed objects.
    equal = (((long)otherCPtr == (long)swigCPtr.Handle) ? true : false);
  }
  return equal;

  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void tiltStateChanged(TiltStateChangedEventProxy tiltStateChangedEvent) {
	HandleRef swigTmp1 = swigCPtr;

    HandleRef swigTmp2 = TiltStateChangedEventProxy.GetCPtr(tiltStateChangedEvent);

    NativeBridge.ITiltStateChangedListenerProxy_tiltStateChanged(swigTmp1, swigTmp2);
    // A native failure is recorded rather than thrown across the boundary, so it is rethrown here
    // after the call returns.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public ITiltStateChangedListenerProxy() : this(NativeBridge.new_ITiltStateChangedListenerProxy(), true) {
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	// Runs only after the fault check, so a failed native construction is never connected.
	SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A weak handle keeps the map from holding the wrapper alive, so a collected target reads as
    // null in the callback.
    swigDelegateHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // The base class's own method does not count; only a subclass override leads to registration.
    if (SwigDerivedClassHasMethod("tiltStateChanged", swigMethodTypes0)) {
      lock(swigDelegateMap) {
        swigDelegateMap.Add(swigCPtr.Handle, swigDelegateHandle);
      }
    }
    NativeBridge.ITiltStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(swigDelegateMap) {
      swigDelegateMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance , null, methodTypes, null);
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ITiltStateChangedListenerProxy));
  }

  private static void SwigDirectorTiltStateChanged(IntPtr cPtr, IntPtr jarg2) {
    lock (swigDelegateMap) {
      // The indexer throws if cPtr was never added. The event wrapper is built with ownership
      // false, so it never deletes the native event.
      GCHandle gch = swigDelegateMap[cPtr];
      ((ITiltStateChangedListenerProxy)gch.Target)?.tiltStateChanged(new TiltStateChangedEventProxy(jarg2, false));
    }
  }

}

}
