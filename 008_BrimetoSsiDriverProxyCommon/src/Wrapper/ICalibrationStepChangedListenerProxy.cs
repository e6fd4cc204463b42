/*
 * Wraps a native calibration-step listener in a managed proxy and routes native callbacks to
 * managed subclasses that override calibrationStepChanged. The parameterless constructor creates
 * and owns the native object. If a subclass declares the override, it registers a weak handle in a
 * static dictionary keyed by the native pointer. It then connects one shared static delegate as
 * the native callback. When the native side fires, that delegate looks up the handle by pointer
 * and calls the managed override. Dispose deletes the owned native object and removes its
 * dictionary entry.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationStepChangedListenerProxy : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// using it is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; it is protected so
  /// subclasses can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle, so the registry can find this listener without keeping it alive.
  /// </summary>
  private GCHandle gch;
  
  public ICalibrationStepChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ICalibrationStepChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call so a repeated Dispose, for example from the
          // finalizer, does not delete the object twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepChangedListenerProxy(swigCPtr);
          // This runs before the pointer is zeroed because the dictionary entry is keyed by the
          // current handle.
          RemoveListener();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    ICalibrationStepChangedListenerProxy other = obj as ICalibrationStepChangedListenerProxy;
    if (other == null) {
      return false;
    }
    // Equality compares native addresses, so two wrappers around the same native object are equal.
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public delegate void SwigDelegateICalibrationStepChangedListenerProxy_0(IntPtr jarg1, IntPtr jarg2);
  /// <summary>
  /// Holding the delegate in a static field keeps it from being collected while native code can
  /// still call it.
  /// </summary>
  private static SwigDelegateICalibrationStepChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICalibrationStepChangedListenerProxy_0(SwigDirectorcalibrationStepChanged);
  private static Type[] calibrationStepChangedParamTypes = new Type[] { typeof(CalibrationStepChangedEventProxy) };
  /// <summary>
  /// Shared by all instances; every access locks on the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> listenerDictionary = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  public virtual void calibrationStepChanged(CalibrationStepChangedEventProxy arg0) {
    // Forwards to the native implementation; subclasses override this to receive events.
    BrimetoSsiCommonPINVOKE.ICalibrationStepChangedListenerProxy_calibrationStepChanged(swigCPtr, CalibrationStepChangedEventProxy.getCPtr(arg0)); if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICalibrationStepChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationStepChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    AddListener();
  }

  private void AddListener() {
    gch = GCHandle.Alloc(this, GCHandleType.Weak);
    // The listener is registered only when a subclass declares
    // calibrationStepChanged(CalibrationStepChangedEventProxy).
    if (ReflectionMethodExists("calibrationStepChanged", calibrationStepChangedParamTypes)) {
      lock (listenerDictionary) {
        listenerDictionary.Add(swigCPtr.Handle, gch);
      }
    }
    // The callback is connected whether or not the listener was registered.
    BrimetoSsiCommonPINVOKE.ICalibrationStepChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void RemoveListener() {
    lock(listenerDictionary) {
      listenerDictionary.Remove(swigCPtr.Handle);
    }
  }
  
  private bool ReflectionMethodExists(String name, Type[] paramTypes) {
    System.Reflection.MethodInfo methodToPass = null;
    System.Reflection.MethodInfo[] methodsOfClass = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    for (int i = 0; i < methodsOfClass.Length; i++) {
      if (methodsOfClass[i].Name == name) {
        System.Reflection.ParameterInfo[] parameterInfos = methodsOfClass[i].GetParameters();
        if (parameterInfos != null && parameterInfos.Length == paramTypes.Length) {
          bool found = true;
          for (int paramIndex = 0; paramIndex < parameterInfos.Length; paramIndex++) {
            if (parameterInfos[paramIndex].ParameterType != paramTypes[paramIndex]) {
              found = false;
              break;
            }
          }
          if (found) {
            methodToPass = methodsOfClass[i];
            break;
          }
        }
      }
    }
    // Finds a public or non-public instance method with exactly these parameter types, declared on
    // a subclass.
    return (methodToPass != null) && methodToPass.DeclaringType.IsSubclassOf(typeof(ICalibrationStepChangedListenerProxy));
  }

  private static void SwigDirectorcalibrationStepChanged(IntPtr cPtr, IntPtr arg0) {
    GCHandle listenerGCHandle;
    lock (listenerDictionary) {
      listenerGCHandle = listenerDictionary[cPtr];
      ((ICalibrationStepChangedListenerProxy)(listenerGCHandle.Target))?.calibrationStepChanged(new CalibrationStepChangedEventProxy(arg0, false));
    }
  }

}

}
