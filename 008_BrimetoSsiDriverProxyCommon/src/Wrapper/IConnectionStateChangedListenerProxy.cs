namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class IConnectionStateChangedListenerProxy : IDisposable {

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IConnectionStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionStateChangedListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// The director entry is removed only when this wrapper owned the native object; a borrowed
  /// wrapper leaves the table as it is.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionStateChangedListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IConnectionStateChangedListenerProxy) {
      IConnectionStateChangedListenerProxy p = (IConnectionStateChangedListenerProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onConnectionStateChanged(ConnectionStateProxy state) {
    BrimetoSsiCommonPINVOKE.IConnectionStateChangedListenerProxy_onConnectionStateChanged(swigCPtr, (int)state);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a native listener owned by this wrapper and routes its callbacks into managed code.
  /// </summary>
  public IConnectionStateChangedListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IConnectionStateChangedListenerProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  // ---------------------------------------------------------------
  // Director
  // ---------------------------------------------------------------

  public delegate void SwigDelegateIConnectionStateChangedListenerProxy_0(IntPtr jarg1, int jarg2);
  private GCHandle swigGCHandle;

  // Maintain a list of directors to avoid the possibility of the C# GC
  // collecting directors (note that this is only necessary for directors
  // associated with upcalls, where C++ holds the only visible reference).
  private static Dictionary<IntPtr, GCHandle> cPtrToDirector = new Dictionary<IntPtr, GCHandle>();

  private void SwigDirectorConnect() {
    // A weak handle does not keep this object alive; a listener that is dropped without Dispose is
    // finalized, and its finalizer deletes the native listener.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);

    // The entry is added only when a subclass declares onConnectionStateChanged(ConnectionStateProxy).
    if (SwigDerivedClassHasMethod("onConnectionStateChanged", swigMethodTypes0)) {
      lock (cPtrToDirector) {
        // Add throws if the same native address is already registered.
        cPtrToDirector.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    // The delegate is static, so native code holds a callback that the GC never collects.
    BrimetoSsiCommonPINVOKE.IConnectionStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (cPtrToDirector) {
      cPtrToDirector.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);

    System.Reflection.MethodInfo methodOpt = null;
    foreach (System.Reflection.MethodInfo mi in methodInfos) {
      if (mi.Name == methodName) {
        System.Reflection.ParameterInfo[] methodParameters = mi.GetParameters();
        if (methodParameters != null && methodParameters.Length == methodTypes.Length) {
          bool methodEqual = true;
          for (int i = 0; i < methodParameters.Length && methodEqual; i++) {
            if (methodParameters[i].ParameterType != methodTypes[i])
              methodEqual = false;
          }
          if (methodEqual) {
            methodOpt = mi;
            break;
          }
        }
      }
    }
    // The match must be declared on a subclass, so the base method or an unrelated method with the
    // same name is not counted.
    return (methodOpt != null && methodOpt.DeclaringType.IsSubclassOf(typeof(IConnectionStateChangedListenerProxy)));
  }

  private static void SwigDirectoronConnectionStateChanged(IntPtr cPtr, int state) {
    GCHandle directorHandle;
    lock (cPtrToDirector) {
      // The indexer throws KeyNotFoundException for an unregistered pointer; a listener already
      // collected (null Target) is skipped.
      directorHandle = cPtrToDirector[cPtr];
      IConnectionStateChangedListenerProxy target = (IConnectionStateChangedListenerProxy)directorHandle.Target;
      if (target != null) target.onConnectionStateChanged((ConnectionStateProxy)state);
    }
  }

  /// <summary>
  /// Kept static so the function pointer handed to native code stays valid for the life of the
  /// process.
  /// </summary>
  private static SwigDelegateIConnectionStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIConnectionStateChangedListenerProxy_0(SwigDirectoronConnectionStateChanged);

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ConnectionStateProxy) };

}

}
