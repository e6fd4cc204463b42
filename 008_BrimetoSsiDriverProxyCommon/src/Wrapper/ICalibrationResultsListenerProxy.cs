/*
 * Wraps a native calibration-results listener so that a C# subclass can receive callbacks from
 * native code. The parameterless constructor stores a weak handle to the object in a static map
 * keyed by its native pointer, but only if a subclass declares calibrationResults. It then hands
 * native code one shared static delegate. A native callback enters that static method, which looks
 * up the pointer, resolves the weak handle and calls the override. An owning Dispose deletes the
 * native object and removes the map entry.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
  using System;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;

public class ICalibrationResultsListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// This is the signature native code invokes, passing the listener's native pointer and the
  /// event's native pointer.
  /// </summary>
  public delegate void SwigDelegateICalibrationResultsListenerProxy_0(IntPtr objectRef, IntPtr arg0);
  private GCHandle selfRef;
  /// <summary>
  /// Because the field is static, the delegate passed to native code stays reachable for as long as
  /// the type is loaded.
  /// </summary>
  private static SwigDelegateICalibrationResultsListenerProxy_0 swigDelegate0 = new SwigDelegateICalibrationResultsListenerProxy_0(SwigDirectorcalibrationResults);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CalibrationResultsEventProxy) };
  /// <summary>
  /// Connect, disconnect and the callback all lock this map, so the three do not race.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigDelegateMap = new Dictionary<IntPtr, GCHandle>();

  public ICalibrationResultsListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationResultsListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultsListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationResultsListenerProxy(swigCPtr);
          // Removes the callback entry; only owning wrappers reach this line.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is ICalibrationResultsListenerProxy)
      equal = (swigCPtr.Handle == ((ICalibrationResultsListenerProxy)obj).swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode()
  {
    // Casting to int keeps only the low 32 bits of a 64-bit pointer, and equal pointers still give
    // equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }
  
  public virtual void calibrationResults(CalibrationResultsEventProxy arg0) {
    // The base implementation forwards to the native method, while a subclass override receives
    // native callbacks instead.
    BrimetoSsiCommonPINVOKE.ICalibrationResultsListenerProxy_calibrationResults(swigCPtr, CalibrationResultsEventProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICalibrationResultsListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationResultsListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // Connecting comes after the native object exists, because the map key and the connect call
    // need its pointer.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The weak handle keeps the map from holding the listener alive, and callbacks are ignored
    // once it has been collected.
    selfRef = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("calibrationResults", swigMethodTypes0)) {
      lock(swigDelegateMap) {
        // Dictionary.Add throws if this native pointer is already registered.
        swigDelegateMap.Add(swigCPtr.Handle, selfRef);
      }
    }
    // The delegate is passed even without an override; callbacks then find no map entry and
    // return.
    BrimetoSsiCommonPINVOKE.ICalibrationResultsListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(swigDelegateMap) {
      swigDelegateMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    // Searching the runtime type also covers inherited public and non-public instance methods.
    foreach (System.Reflection.MethodInfo candidate in GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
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
    // True only when the found method is declared on a subclass and its parameters
    // match exactly.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationResultsListenerProxy));
  }

  private static void SwigDirectorcalibrationResults(IntPtr objectRef, IntPtr arg0) {
    lock(swigDelegateMap) {
      // Returns without action if the pointer was never registered or has already been
      // removed.
      GCHandle handle;
      if (!swigDelegateMap.TryGetValue(objectRef, out handle))
        return;
      // The target becomes null once the weakly held listener has been collected.
      ICalibrationResultsListenerProxy obj = (ICalibrationResultsListenerProxy)handle.Target;
      if (obj == null)
        return;
      // The event pointer is wrapped without ownership for the duration of the call.
      obj.calibrationResults(new CalibrationResultsEventProxy(arg0, false));
    }
  }

}

}
