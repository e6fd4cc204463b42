/*
 * Wraps a native total station radio configuration. Reads and writes of channel and network id,
 * their bounds, and the radio mode are passed straight through to native calls. This class is the
 * root of its own proxy chain, so it declares the ownership flag that decides whether Dispose
 * deletes the native object. After every native call it checks the shared exception dispatcher and
 * throws any pending native error instead of returning.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IRadioConfigurationTSProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this proxy must delete the native object. Dispose sets it to false before
  /// deleting, so the delete happens once.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRadioConfigurationTSProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IRadioConfigurationTSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTSProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IRadioConfigurationTS(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned. Later calls then pass a null
        // pointer, and a repeated Dispose finds nothing to do.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationTSProxy) {
      equal = (((IRadioConfigurationTSProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void SetChannel(int nChannel) {
    // The value reaches the native side without being checked against GetChannelMin and
    // GetChannelMax. A native error is rethrown on the next line.
    NativeBridge.IRadioConfigurationTS_SetChannel(swigCPtr, nChannel);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual int GetChannel() {
    int ret = NativeBridge.IRadioConfigurationTS_GetChannel(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual int GetChannelMin() {
    int ret = NativeBridge.IRadioConfigurationTS_GetChannelMin(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual int GetChannelMax() {
    int ret = NativeBridge.IRadioConfigurationTS_GetChannelMax(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void SetNetworkId(int nNetworkId) {
    NativeBridge.IRadioConfigurationTS_SetNetworkId(swigCPtr, nNetworkId);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual int GetNetworkId() {
    int ret = NativeBridge.IRadioConfigurationTS_GetNetworkId(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual int GetNetworkIdMin() {
    int ret = NativeBridge.IRadioConfigurationTS_GetNetworkIdMin(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual int GetNetworkIdMax() {
    int ret = NativeBridge.IRadioConfigurationTS_GetNetworkIdMax(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual RadioModeProxy GetRadioMode() {
    // The native result is cast to RadioModeProxy before the fault check, so a faulted call throws
    // instead of returning that value.
    RadioModeProxy ret = (RadioModeProxy)NativeBridge.IRadioConfigurationTS_GetRadioMode(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
