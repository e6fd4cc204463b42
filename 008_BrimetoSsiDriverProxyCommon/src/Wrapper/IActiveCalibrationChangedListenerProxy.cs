/*
 * Lets managed subclasses receive native notifications that the calibration type changed.
 * Constructing an instance creates and owns a native listener, then connects it. Connecting hands
 * native code one static delegate. It also records the instance in a static table under its native
 * pointer, but only when a subclass overrides the handler. When native code calls back, the static
 * callback finds the instance by that pointer and calls its handler with a non-owning event
 * wrapper. Dispose deletes the native listener and drops the table entry.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class IActiveCalibrationChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;
  public IActiveCalibrationChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IActiveCalibrationChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IActiveCalibrationChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_IActiveCalibrationChangedListenerProxy(swigCPtr);
        // This must run before the handle is zeroed below, because removal is keyed by
        // swigCPtr.Handle. Entries are removed only on this owning path.
        SwigCSharpUnregisterCallback();
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is IActiveCalibrationChangedListenerProxy))
      return false;
    return this.swigCPtr.Handle == ((IActiveCalibrationChangedListenerProxy)obj).swigCPtr.Handle;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public IActiveCalibrationChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IActiveCalibrationChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // Connecting comes after the pending-exception check, so a failed native construction throws
    // before anything is registered.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Without an override, this calls the native implementation directly. A subclass override is
  /// what the static callback invokes.
  /// </summary>
  public virtual void activeCalibrationTypeChanged(CalibrationTypeEventProxy calibrationTypeEvent) {
    BrimetoSsiCommonPINVOKE.IActiveCalibrationChangedListenerProxy_activeCalibrationTypeChanged(swigCPtr, CalibrationTypeEventProxy.getCPtr(calibrationTypeEvent));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }


  public delegate void SwigDelegateIActiveCalibrationChangedListenerProxy_0(IntPtr cPtr, IntPtr calibrationTypeEvent);
  private void SwigDirectorConnect() {
    // The handle is weak, so the static table alone does not keep the listener alive.
    GCHandle gch = GCHandle.Alloc(this, GCHandleType.Weak);
    swigGCHandle = gch;
    // A plain instance of this class is never added, because its handler is declared here and not
    // in a subclass.
    if (SwigDerivedClassHasMethod("activeCalibrationTypeChanged", swigMethodTypes0)) {
      lock (swigMethodTable) {
        swigMethodTable.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    // The delegate is passed on every connect, whether or not the instance was registered.
    BrimetoSsiCommonPINVOKE.IActiveCalibrationChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

// Dictionary for directors hashing from C/C++ pointers to C# delegates objects
private static Dictionary<IntPtr, GCHandle> swigMethodTable = new Dictionary<IntPtr, GCHandle>();

  private void SwigCSharpUnregisterCallback() {
    lock (swigMethodTable) {
      swigMethodTable.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(
      System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;

    // Takes the first public or non-public instance method with the given name whose parameter
    // types match exactly and in order. For an overriding subclass, GetMethods reports the
    // override, declared in that subclass.
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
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

    // Checks that the found method is declared in a subclass, which separates an override from the
    // base method and from an unrelated method of the same name and parameter types.
    bool result = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IActiveCalibrationChangedListenerProxy));

    return result;
  }

  /* This method is the callback for native code. It looks up the instance registered for the
     native pointer and then invokes the method on it. */
  static private void SwigDirectorActiveCalibrationTypeChanged(IntPtr cPtr, IntPtr calibrationTypeEvent) {
    IActiveCalibrationChangedListenerProxy obj;
    GCHandle gch;
    lock (swigMethodTable) {
      // Throws KeyNotFoundException if the pointer was never registered or already removed; a
      // weakly held listener that has been collected (null Target) is skipped.
      gch = swigMethodTable[cPtr];
      obj = (IActiveCalibrationChangedListenerProxy)gch.Target;
      // The handler runs while the table lock is held, so other callbacks, registrations and
      // removals wait until it returns.
      obj?.activeCalibrationTypeChanged(new CalibrationTypeEventProxy(calibrationTypeEvent, false));
    }
  }

  /// <summary>
  /// Kept in a static field so the single delegate given to native code stays reachable while the
  /// type is loaded.
  /// </summary>
  private static SwigDelegateIActiveCalibrationChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIActiveCalibrationChangedListenerProxy_0(SwigDirectorActiveCalibrationTypeChanged);

  /// <summary>
  /// The override must have exactly this signature: one CalibrationTypeEventProxy parameter.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CalibrationTypeEventProxy) };
}

}
