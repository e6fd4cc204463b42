/*
 * Lets managed code receive native turn-to state change callbacks. The public constructor creates
 * a native listener and connects it, handing native code one static delegate. The instance is also
 * entered in a static map from native pointer to a weak GCHandle, but only when a subclass
 * overrides turnToStateChanged. The static callback looks the pointer up in that map and invokes
 * the override on the managed object. Dispose deletes an owned native object and removes its map
 * entry, while calling turnToStateChanged on the base class forwards to the native method.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;
using App.Calibration;

public class ITurnToStateChangedListenerProxy : IDisposable {
  internal ITurnToStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITurnToStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToStateChangedListenerProxy() 
  {
    Dispose();
  }

  public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            NativeBridge.delete_ITurnToStateChangedListenerProxy(swigCPtr);
            // This runs while swigCPtr still holds the pointer, because the handle is zeroed only
            // afterwards, so the key removed matches the one added at connect.
            SwigDirectorDisconnect();
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
  }

  public override bool Equals(object obj) {
    if (!(obj is ITurnToStateChangedListenerProxy)) return false;
    bool ret = ((long)ITurnToStateChangedListenerProxy.GetCPtr((ITurnToStateChangedListenerProxy)obj).Handle == (long)swigCPtr.Handle);
    return ret;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void turnToStateChanged(TurnToStateChangedEventProxy turnToStateChangedEvent) {
    NativeBridge.ITurnToStateChangedListenerProxy_turnToStateChanged(swigCPtr, TurnToStateChangedEventProxy.GetHandle(turnToStateChangedEvent));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public ITurnToStateChangedListenerProxy() : this(NativeBridge.new_ITurnToStateChangedListenerProxy(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    SwigDirectorConnect();
  }

  protected bool swigCMemOwn;
  /// <summary>
  /// A static field keeps this delegate reachable, so the garbage collector cannot collect the
  /// delegate handed to native code.
  /// </summary>
  private static TurnToStateChangedDelegate swigDelegate0 = new TurnToStateChangedDelegate(SwigDirectorturnToStateChanged);
  private static Dictionary<IntPtr, GCHandle> swigDelegateHandles = new Dictionary<IntPtr, GCHandle>();
  public delegate void TurnToStateChangedDelegate(IntPtr cPtr, IntPtr jarg1);
  private HandleRef swigCPtr;
  /// <summary>
  /// The handle is weak, so the map entry does not keep the listener alive.
  /// </summary>
  private GCHandle swigSelfHandle;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(TurnToStateChangedEventProxy) };
  /// <summary>
  /// Reports whether this instance's type has an instance method with exactly this name and these
  /// parameter types, declared on a subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = null;
    MethodInfo[] methodInfoArray = this.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
    foreach (MethodInfo mi in methodInfoArray) {
      if (mi.Name != methodName) {
        continue;
      }
      ParameterInfo[] methodInfoParameters = mi.GetParameters();
      if (methodInfoParameters == null || methodInfoParameters.Length != methodTypes.Length) {
        continue;
      }
      bool same = true;
      for (int i = 0; i < methodInfoParameters.Length; i++) {
        if (methodInfoParameters[i].ParameterType != methodTypes[i]) {
          same = false;
          break;
        }
      }
      if (same) {
        methodInfo = mi;
        break;
      }
    }
    // For an override, GetMethods returns the most-derived declaration, so its DeclaringType is
    // the subclass. On a plain instance the match is declared here, and the result is false.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ITurnToStateChangedListenerProxy));
  }

  private void SwigDirectorConnect() {
    swigSelfHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    bool derivedTurnToStateChanged = SwigDerivedClassHasMethod("turnToStateChanged", swigMethodTypes0);
    if (derivedTurnToStateChanged) { 
      lock (swigDelegateHandles) {
        // Add throws ArgumentException if this native pointer is already registered.
        swigDelegateHandles.Add(swigCPtr.Handle, swigSelfHandle);
      }
    }
    NativeBridge.ITurnToStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (swigDelegateHandles) {
      // Removing an absent key just returns false, so an instance that was never registered
      // disconnects without error.
      swigDelegateHandles.Remove(swigCPtr.Handle);
    }
  }

  private static void SwigDirectorturnToStateChanged(IntPtr cPtr, IntPtr jarg1) {
    lock (swigDelegateHandles) {
      // An unregistered pointer throws KeyNotFoundException; after collection Target is null and
      // the call is skipped.
      ITurnToStateChangedListenerProxy listener = (ITurnToStateChangedListenerProxy)swigDelegateHandles[cPtr].Target;
      // The event wrapper does not own the native event, so disposing it leaves the event to the
      // native side.
      listener?.turnToStateChanged(new TurnToStateChangedEventProxy(jarg1, false));
    }
  }

}

}
