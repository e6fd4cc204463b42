/*
 * Wraps a native radio configuration interface. It lists and tests the supported radio modes,
 * creates a configuration for one mode, and reads or applies the active configuration. Each method
 * forwards this wrapper's native pointer to NativeBridge and rethrows any pending native error
 * afterwards. Wrappers differ in ownership. Created configurations and mode lists are owned by the
 * caller, while the current configuration and the wrapper from getSsiRadioConfiguration are not.
 * So only the former are freed when disposed.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiRadioConfigurationTSProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer and this class keeps the typed pointer to the same
  /// native object.
  /// </summary>
  internal ISsiRadioConfigurationTSProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiRadioConfigurationTSProxySWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(ISsiRadioConfigurationTSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiRadioConfigurationTSProxy() {
    Dispose();
  }

  /// <summary>
  /// Flag cleared before delete and handle zeroed after it, so repeated or finalizer calls never
  /// delete twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiRadioConfigurationTSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(Object obj) {
    if (obj == null)
      return false;
    var ssiInterfaceProxy = obj as ISsiRadioConfigurationTSProxy;
    if (ssiInterfaceProxy == null)
      return false;
    return swigCPtr.Handle.ToInt64() == ((ISsiRadioConfigurationTSProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual RadioModeVector listSupportedRadioModes() {
    // The mode list is owned by the returned vector and freed when it is disposed.
    RadioModeVector ret = new RadioModeVector(NativeBridge.ISsiRadioConfigurationTSProxy_listSupportedRadioModes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(RadioModeProxy mode) {
    // The mode enum goes to native code as its integer value.
    bool ret = NativeBridge.ISsiRadioConfigurationTSProxy_isSupported(swigCPtr, (int)mode);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual IRadioConfigurationTSProxy createRadioConfiguration(RadioModeProxy mode) {
    IntPtr cPtr = NativeBridge.ISsiRadioConfigurationTSProxy_createRadioConfiguration(swigCPtr, (int)mode);
    // A zero pointer gives null; otherwise the caller owns the new configuration and should
    // dispose it.
    IRadioConfigurationTSProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationTSProxy(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual IRadioConfigurationTSProxy getRadioConfiguration() {
    // No zero check here, so a wrapper is always returned, even around a zero pointer. It is
    // non-owning, so disposing it does not delete the active configuration.
    IRadioConfigurationTSProxy ret = new IRadioConfigurationTSProxy(NativeBridge.ISsiRadioConfigurationTSProxy_getRadioConfiguration(swigCPtr), false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setRadioConfiguration(IRadioConfigurationTSProxy radioConfiguration) {
    // Only the configuration's native handle is passed on; whether native code copies or keeps it
    // is decided there.
    NativeBridge.ISsiRadioConfigurationTSProxy_setRadioConfiguration(swigCPtr, IRadioConfigurationTSProxy.GetHandle(radioConfiguration));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Asks native code for the radio configuration interface of any interface proxy; null means it
  /// has none, and the wrapper returned otherwise does not own the native object.
  /// </summary>
  public static ISsiRadioConfigurationTSProxy getSsiRadioConfiguration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiRadioConfigurationTSProxy_getSsiRadioConfiguration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiRadioConfigurationTSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiRadioConfigurationTSProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
