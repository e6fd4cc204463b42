/*
 * Wraps a native diagnostics interface that sends raw command byte buffers to the native side and
 * lets callers register listeners for raw messages. Each method passes the held native pointer
 * plus its arguments to the interop layer and then rethrows any exception the native call left
 * pending. getSsiDiagnostics obtains a non-owning wrapper from a generic interface object. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiDiagnosticsProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class keeps the pointer converted to its type, while swigCPtr holds the pointer for
  /// this type.
  /// </summary>
  public ISsiDiagnosticsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiDiagnosticsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiDiagnosticsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // After the first call the handle is zero, so repeated Dispose or finalizer calls reach only
      // the finalizer suppression and base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiDiagnosticsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool cmp;
    if (this == obj) {
      cmp = true;
    }
    else if (!(obj is ISsiDiagnosticsProxy)) {
      cmp = false;
    }
    else {
      ISsiDiagnosticsProxy item = (ISsiDiagnosticsProxy)obj;
      if (swigCPtr.Handle != item.swigCPtr.Handle) {
        cmp = false;
      }
      else {
        cmp = ((long)swigCPtr.Handle.ToInt64() == (long)item.swigCPtr.Handle.ToInt64());
      }
    }
    return cmp;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addRawMessageListener(IRawMessageListenerProxy listener) {
    // The listener crosses as its native pointer, and a null listener becomes a zero pointer.
    BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_addRawMessageListener(swigCPtr, IRawMessageListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeRawMessageListener(IRawMessageListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_removeRawMessageListener(swigCPtr, IRawMessageListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends a raw get command; the reply is written into response and its length returned.
  /// </summary>
  public virtual int sendGetCommand(byte id, byte[] command, byte responseId, byte[] response) {
    // Buffer lengths come from the arrays themselves, so a 16-byte command and a 64-byte response
    // pass 16 and 64. A null array throws on .Length before the native call is made.
    int ret = BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_sendGetCommand(swigCPtr, id, command, (uint)command.Length, responseId, response, (uint)response.Length);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void sendSetCommand(byte id, byte[] command, byte responseId) {
    // Unlike sendGetCommand, no reply buffer is passed, so only the command bytes, their length
    // and the expected response id reach the native side.
    BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_sendSetCommand(swigCPtr, id, command, (uint)command.Length, responseId);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiDiagnosticsProxy getSsiDiagnostics(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiDiagnosticsProxy_getSsiDiagnostics(ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer yields null. Any wrapper created here does not own the native object.
    ISsiDiagnosticsProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiDiagnosticsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
