/*
 * Wraps a native search-observations listener so managed code can call its observationSearch and
 * can also receive that call back from native code. The public constructor creates and owns the
 * native object, then connects a static callback delegate. If a subclass overrides
 * observationSearch, the constructor also records the instance in a shared table keyed by native
 * pointer, using a weak handle, so native callbacks reach the override. Dispose deletes the native
 * object only when owned and drops the table entry. Every native call is followed by a check of
 * NativeBridge.ExceptionDispatcher, and any recorded failure is rethrown.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISearchObservationsListenerProxy : IDisposable {
  /// <summary>
  /// Address of the native object, set to zero once disposed. Equals and GetHashCode use this
  /// address, so two wrappers over the same native object compare equal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion, so a
  /// later Dispose from the finalizer does not delete a second time.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// A weak handle does not keep the wrapper alive, so a collected wrapper shows a null Target and
  /// its callback is skipped.
  /// </summary>
  private GCHandle swigGCHandle;

  internal ISearchObservationsListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero pointer.
  /// </summary>
  internal static HandleRef GetHandleRef(ISearchObservationsListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchObservationsListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISearchObservationsListenerProxy(swigCPtr);
          // This runs before the handle is reset below, because UnregisterDirector looks up the
          // table by swigCPtr.Handle and would find nothing once it is zero.
          UnregisterDirector();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the pointer was already zero, so repeated Dispose calls stay harmless.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj == null)
      equalsReturn = false;
    else if (!(obj is ISearchObservationsListenerProxy))
      equalsReturn = false;
    else
      equalsReturn = ((ISearchObservationsListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public delegate void SwigDelegateISearchObservationsListenerProxy_0(IntPtr cPtr, IntPtr arg0);
  /// <summary>
  /// The static field keeps the delegate reachable while native code may still call it.
  /// </summary>
  private static SwigDelegateISearchObservationsListenerProxy_0 swigDelegate0 = new SwigDelegateISearchObservationsListenerProxy_0(SwigDirectorObservationSearch);
  /// <summary>
  /// Forwards to the native object's implementation; subclasses override this to receive native
  /// callbacks instead.
  /// </summary>
  public virtual void observationSearch(SearchObservationsEventProxy arg0) {
    NativeBridge.ISearchObservationsListenerProxy_observationSearch(swigCPtr, SearchObservationsEventProxy.GetHandleRef(arg0));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public ISearchObservationsListenerProxy() : this(NativeBridge.new_ISearchObservationsListenerProxy(), true) {
    // Checked after the chained constructor has created the native object, so a creation failure
    // throws before the callback is connected.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // The instance is added to the table only when a subclass declares a matching override;
    // otherwise callbacks find no entry for this pointer.
    if (SwigDerivedClassHasMethod("observationSearch", swigMethodTypes0)) {
      lock (swigDirectorInstances) {
        swigDirectorInstances.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    NativeBridge.ISearchObservationsListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void UnregisterDirector() {
    lock(swigDirectorInstances) {
      swigDirectorInstances.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    int i;
    System.Reflection.MethodInfo mi;
    System.Reflection.MethodInfo[] mis;
    mis = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

    System.Reflection.MethodInfo method = null;
    for(i = 0; i < mis.Length; i++) {
      mi = mis[i];
      if(mi.Name == methodName) {
        System.Reflection.ParameterInfo[] ps = mi.GetParameters();
        if (ps != null && ps.Length == methodTypes.Length) {
            bool success = true;
            for (int j = 0; j < ps.Length; j++) {
                if (ps[j].ParameterType != methodTypes[j]) {
                    success = false;
                    break;
                }
            }
            if (success) { method = mi; break; }
        }
      }
    }
    // The match must take exactly the listed parameter types and be declared in a subclass.
    return(method != null) && method.DeclaringType.IsSubclassOf(typeof(ISearchObservationsListenerProxy));
  }

  private static Dictionary<IntPtr,GCHandle> swigDirectorInstances = new Dictionary<IntPtr,GCHandle>();
  private static Type[] swigMethodTypes0 =  new Type[] {typeof(SearchObservationsEventProxy)};

  /// <summary>
  /// Finds the wrapper by native pointer and passes false as ownership for the event wrapper. The
  /// lock is held during the call, so UnregisterDirector waits until the callback returns.
  /// </summary>
  private static void SwigDirectorObservationSearch(IntPtr cPtr, IntPtr arg0) {
    GCHandle gch;
    lock (swigDirectorInstances) {
      gch = swigDirectorInstances[(IntPtr)cPtr];
      ((ISearchObservationsListenerProxy)gch.Target)?.observationSearch(new SearchObservationsEventProxy(arg0, false));
    }
  }
}

}
