/*
 * Wraps a native communicator so C# can connect, disconnect, register listeners and push messages,
 * and lets a C# subclass override those methods for native code to call back. Each public method
 * passes the stored native pointer through BrimetoSsiCommonPINVOKE, then rethrows any exception
 * the native side left pending. The parameterless constructor creates and owns a native object and
 * registers weak handles in static per-method dictionaries keyed by that pointer, only for
 * overridden methods. It then hands nine static delegates to native code, which look the object up
 * and call the override. Dispose deletes the owned object and removes the registrations.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public partial class ICommunicatorProxy : IDisposable {
  /// <summary>
  /// Native object address paired with this wrapper; reset to a zero handle by Dispose, which makes
  /// later Dispose calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this object, stored in the static dictionaries so the native callbacks can find
  /// the wrapper without keeping it alive.
  /// </summary>
  private GCHandle swigGCHandle;

  /// <summary>
  /// Wraps an existing native pointer without registering any callbacks; with cMemoryOwn false,
  /// Dispose only forgets the pointer and never deletes it.
  /// </summary>
  public ICommunicatorProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of a
  /// managed exception.
  /// </summary>
  public static HandleRef getCPtr(ICommunicatorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same cleanup as Dispose when the wrapper is collected without being
  /// disposed.
  /// </summary>
  ~ICommunicatorProxy() {
    Dispose();
  }

  /// <summary>
  /// Order matters: the director registrations are removed while swigCPtr still holds the address
  /// used as their key, and the handle is zeroed only afterwards.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICommunicatorProxy(swigCPtr);
          // Removing keys that were never added is harmless, because Dictionary.Remove returns
          // false for a missing key, so all nine tables can be cleared whichever methods were
          // overridden.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, including repeat calls, so the finalizer does not run after an
      // explicit dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are distinct
  /// managed objects.
  /// </summary>
  public override bool Equals(object obj) {
    ICommunicatorProxy other = obj as ICommunicatorProxy;
    if (other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The address is cast to int, which in the default unchecked context keeps the low 32 bits; for
  /// example 0x100000010 hashes to 16, consistent with Equals because equal addresses give equal
  /// hashes.
  /// </summary>
  public override int GetHashCode() {
 return (int) swigCPtr.Handle.ToInt64();
}

  /// <summary>
  /// Each forwarding method calls the native function, then checks the pending-exception slot and
  /// throws it as a managed exception before returning the result.
  /// </summary>
  public virtual bool connect() {
    bool ret = BrimetoSsiCommonPINVOKE.ICommunicatorProxy_connect(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool cancelConnect() {
    bool ret = BrimetoSsiCommonPINVOKE.ICommunicatorProxy_cancelConnect(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool disconnect() {
    bool ret = BrimetoSsiCommonPINVOKE.ICommunicatorProxy_disconnect(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The listener is passed by its native pointer; a null listener becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public virtual void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICommunicatorProxy_addConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICommunicatorProxy_removeConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to ConnectionStateProxy; C# enum casts do not validate, so an
  /// unknown number yields an unnamed enum value instead of an error.
  /// </summary>
  public virtual ConnectionStateProxy getConnectionState() {
    int ret = BrimetoSsiCommonPINVOKE.ICommunicatorProxy_getConnectionState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (ConnectionStateProxy)ret;
  }

  public virtual void setMessageReceivedListener(IMessageReceivedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICommunicatorProxy_setMessageReceivedListener(swigCPtr, IMessageReceivedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The byte count is taken from message.Length, so a null array throws NullReferenceException
  /// before the native call; an empty array sends length 0.
  /// </summary>
  public virtual void pushMessage(byte[] message) {
    BrimetoSsiCommonPINVOKE.ICommunicatorProxy_pushMessage(swigCPtr, message, (uint)message.Length);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onNewMessageReceived(byte[] message) {
    BrimetoSsiCommonPINVOKE.ICommunicatorProxy_onNewMessageReceived(swigCPtr, message, (uint)message.Length);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect, because its address is the key for
  /// every registration; a pending native error stops construction before any registration is made.
  /// </summary>
  public ICommunicatorProxy() : this(BrimetoSsiCommonPINVOKE.new_ICommunicatorProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each override found by reflection adds this object under its native address to that method's
  /// table; Dictionary.Add throws if the address is already registered there. All nine delegates
  /// are passed to native code whether or not they were overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("connect", swigMethodTypes0)) {
      lock(ICommunicatorProxy.swigDirectorConnectHandles) {
        ICommunicatorProxy.swigDirectorConnectHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    if (SwigDerivedClassHasMethod("cancelConnect", swigMethodTypes1)) {
      lock(ICommunicatorProxy.swigDirectorCancelConnectHandles) {
        ICommunicatorProxy.swigDirectorCancelConnectHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    if (SwigDerivedClassHasMethod("disconnect", swigMethodTypes2)) {
      lock(ICommunicatorProxy.swigDirectorDisconnectHandles) {
        ICommunicatorProxy.swigDirectorDisconnectHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    if (SwigDerivedClassHasMethod("addConnectionStateChangedListener", swigMethodTypes3)) {
      lock(ICommunicatorProxy.swigDirectorAddListenerHandles) {
        ICommunicatorProxy.swigDirectorAddListenerHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    if (SwigDerivedClassHasMethod("removeConnectionStateChangedListener", swigMethodTypes4)) {
      lock(ICommunicatorProxy.swigDirectorRemoveListenerHandles) {
        ICommunicatorProxy.swigDirectorRemoveListenerHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    if (SwigDerivedClassHasMethod("getConnectionState", swigMethodTypes5)) {
      lock(ICommunicatorProxy.swigDirectorGetConnectionStateHandles) {
        ICommunicatorProxy.swigDirectorGetConnectionStateHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    if (SwigDerivedClassHasMethod("pushMessage", swigMethodTypes6)) {
      lock(ICommunicatorProxy.swigDirectorPushMessageHandles) {
        ICommunicatorProxy.swigDirectorPushMessageHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    if (SwigDerivedClassHasMethod("setMessageReceivedListener", swigMethodTypes7)) {
      lock(ICommunicatorProxy.swigDirectorSetMessageListenerHandles) {
        ICommunicatorProxy.swigDirectorSetMessageListenerHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    if (SwigDerivedClassHasMethod("onNewMessageReceived", swigMethodTypes8)) {
      lock(ICommunicatorProxy.swigDirectorNewMessageHandles) {
        ICommunicatorProxy.swigDirectorNewMessageHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    BrimetoSsiCommonPINVOKE.ICommunicatorProxy_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private void SwigDirectorDisconnect() {
    lock(ICommunicatorProxy.swigDirectorConnectHandles) {
      ICommunicatorProxy.swigDirectorConnectHandles.Remove(swigCPtr.Handle);
    }
    lock(ICommunicatorProxy.swigDirectorCancelConnectHandles) {
      ICommunicatorProxy.swigDirectorCancelConnectHandles.Remove(swigCPtr.Handle);
    }
    lock(ICommunicatorProxy.swigDirectorDisconnectHandles) {
      ICommunicatorProxy.swigDirectorDisconnectHandles.Remove(swigCPtr.Handle);
    }
    lock(ICommunicatorProxy.swigDirectorAddListenerHandles) {
      ICommunicatorProxy.swigDirectorAddListenerHandles.Remove(swigCPtr.Handle);
    }
    lock(ICommunicatorProxy.swigDirectorRemoveListenerHandles) {
      ICommunicatorProxy.swigDirectorRemoveListenerHandles.Remove(swigCPtr.Handle);
    }
    lock(ICommunicatorProxy.swigDirectorGetConnectionStateHandles) {
      ICommunicatorProxy.swigDirectorGetConnectionStateHandles.Remove(swigCPtr.Handle);
    }
    lock(ICommunicatorProxy.swigDirectorPushMessageHandles) {
      ICommunicatorProxy.swigDirectorPushMessageHandles.Remove(swigCPtr.Handle);
    }
    lock(ICommunicatorProxy.swigDirectorSetMessageListenerHandles) {
      ICommunicatorProxy.swigDirectorSetMessageListenerHandles.Remove(swigCPtr.Handle);
    }
    lock(ICommunicatorProxy.swigDirectorNewMessageHandles) {
      ICommunicatorProxy.swigDirectorNewMessageHandles.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Returns true when the runtime type has an instance method with this exact name and parameter
  /// list and that method is declared below ICommunicatorProxy; the first candidate whose parameter
  /// types all match exactly is the one tested.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methods) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      // Methods with the right name but a different parameter count are skipped, so overloads do
      // not count.
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int index = 0; index < parameters.Length; index++) {
        if (parameters[index].ParameterType != methodTypes[index]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    // The match is accepted only when the declaring type is a class derived from this one. Public,
    // non-public and instance methods are all searched.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICommunicatorProxy));
  }

  /// <summary>
  /// Native callback entry: jself is the native address, used as the dictionary key; the indexer
  /// throws KeyNotFoundException for an address not in this table. The lock stays held during the
  /// virtual call, so callbacks of the same kind run one at a time, and Monitor locks let the same
  /// thread re-enter.
  /// </summary>
  private static bool SwigDirectorconnect(IntPtr jself) {
    bool ret;
    lock(ICommunicatorProxy.swigDirectorConnectHandles) {
      ret = ((ICommunicatorProxy)(((GCHandle)ICommunicatorProxy.swigDirectorConnectHandles[jself]).Target)).connect();
    }
    return ret;
  }

  private static bool SwigDirectorcancelConnect(IntPtr jself) {
    bool ret;
    lock(ICommunicatorProxy.swigDirectorCancelConnectHandles) {
      ret = ((ICommunicatorProxy)(((GCHandle)ICommunicatorProxy.swigDirectorCancelConnectHandles[jself]).Target)).cancelConnect();
    }
    return ret;
  }

  private static bool SwigDirectordisconnect(IntPtr jself) {
    bool ret;
    lock(ICommunicatorProxy.swigDirectorDisconnectHandles) {
      ret = ((ICommunicatorProxy)(((GCHandle)ICommunicatorProxy.swigDirectorDisconnectHandles[jself]).Target)).disconnect();
    }
    return ret;
  }

  /// <summary>
  /// The native listener pointer is wrapped in a new proxy with false as the second argument; in
  /// this class that argument decides whether Dispose deletes the native object.
  /// </summary>
  private static void SwigDirectoraddConnectionStateChangedListener(IntPtr jself, IntPtr listener) {
    lock(ICommunicatorProxy.swigDirectorAddListenerHandles) {
      ((ICommunicatorProxy)(((GCHandle)ICommunicatorProxy.swigDirectorAddListenerHandles[jself]).Target)).addConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }
  }

  private static void SwigDirectorremoveConnectionStateChangedListener(IntPtr jself, IntPtr listener) {
    lock(ICommunicatorProxy.swigDirectorRemoveListenerHandles) {
      ((ICommunicatorProxy)(((GCHandle)ICommunicatorProxy.swigDirectorRemoveListenerHandles[jself]).Target)).removeConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }
  }

  /// <summary>
  /// The enum result is converted back to int for the native caller, the reverse of the cast in
  /// getConnectionState.
  /// </summary>
  private static int SwigDirectorgetConnectionState(IntPtr jself) {
    int ret;
    lock(ICommunicatorProxy.swigDirectorGetConnectionStateHandles) {
      ret = (int)((ICommunicatorProxy)(((GCHandle)ICommunicatorProxy.swigDirectorGetConnectionStateHandles[jself]).Target)).getConnectionState();
    }
    return ret;
  }

  /// <summary>
  /// The native buffer is copied into a new managed array of msg._size bytes before the override
  /// runs, so the override gets its own copy; for example a size of 4 copies 4 bytes starting at
  /// msg._array.
  /// </summary>
  private static void SwigDirectorpushMessage(IntPtr jself, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle msg) {
    lock(ICommunicatorProxy.swigDirectorPushMessageHandles) {
      GCHandle handle = ICommunicatorProxy.swigDirectorPushMessageHandles[jself];
      byte[] vmsg = new byte[(int)msg._size];
      System.Runtime.InteropServices.Marshal.Copy(msg._array, vmsg, 0, (int)msg._size);
      ((ICommunicatorProxy)handle.Target).pushMessage(vmsg);
    }
  }

  /// <summary>
  /// As with the connection-state listeners, the incoming pointer is wrapped with false passed for
  /// ownership before the override sees it.
  /// </summary>
  private static void SwigDirectorsetMessageReceivedListener(IntPtr jself, IntPtr listener) {
    lock(ICommunicatorProxy.swigDirectorSetMessageListenerHandles) {
      ((ICommunicatorProxy)(((GCHandle)ICommunicatorProxy.swigDirectorSetMessageListenerHandles[jself]).Target)).setMessageReceivedListener(new IMessageReceivedListenerProxy(listener, false));
    }
  }

  /// <summary>
  /// Same copy-then-call steps as SwigDirectorpushMessage, but dispatched through the
  /// onNewMessageReceived table and override.
  /// </summary>
  private static void SwigDirectoronNewMessageReceived(IntPtr jself, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle msg) {
    lock(ICommunicatorProxy.swigDirectorNewMessageHandles) {
      GCHandle handle = ICommunicatorProxy.swigDirectorNewMessageHandles[jself];
      byte[] vmsg = new byte[(int)msg._size];
      System.Runtime.InteropServices.Marshal.Copy(msg._array, vmsg, 0, (int)msg._size);
      ((ICommunicatorProxy)handle.Target).onNewMessageReceived(vmsg);
    }
  }

  /// <summary>
  /// Callback signatures handed to native code; each takes the native object address first so the
  /// static handler can find the managed wrapper.
  /// </summary>
  public delegate bool ConnectDelegate(IntPtr jself);
  public delegate bool CancelConnectDelegate(IntPtr jself);
  public delegate bool DisconnectDelegate(IntPtr jself);
  public delegate void AddConnectionStateListenerDelegate(IntPtr jself, IntPtr listener);
  public delegate void RemoveConnectionStateListenerDelegate(IntPtr jself, IntPtr listener);
  public delegate int GetConnectionStateDelegate(IntPtr jself);
  public delegate void PushMessageDelegate(IntPtr jself, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle msg);
  public delegate void SetMessageReceivedListenerDelegate(IntPtr jself, IntPtr listener);
  public delegate void NewMessageReceivedDelegate(IntPtr jself, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle msg);

  /// <summary>
  /// Held in static fields so the delegates stay reachable for as long as native code may call
  /// them; a collected delegate would leave native code calling a freed thunk.
  /// </summary>
  private static ConnectDelegate swigDelegate0 = new ConnectDelegate(SwigDirectorconnect);
  private static CancelConnectDelegate swigDelegate1 = new CancelConnectDelegate(SwigDirectorcancelConnect);
  private static DisconnectDelegate swigDelegate2 = new DisconnectDelegate(SwigDirectordisconnect);
  private static AddConnectionStateListenerDelegate swigDelegate3 = new AddConnectionStateListenerDelegate(SwigDirectoraddConnectionStateChangedListener);
  private static RemoveConnectionStateListenerDelegate swigDelegate4 = new RemoveConnectionStateListenerDelegate(SwigDirectorremoveConnectionStateChangedListener);
  private static GetConnectionStateDelegate swigDelegate5 = new GetConnectionStateDelegate(SwigDirectorgetConnectionState);
  private static PushMessageDelegate swigDelegate6 = new PushMessageDelegate(SwigDirectorpushMessage);
  private static SetMessageReceivedListenerDelegate swigDelegate7 = new SetMessageReceivedListenerDelegate(SwigDirectorsetMessageReceivedListener);
  private static NewMessageReceivedDelegate swigDelegate8 = new NewMessageReceivedDelegate(SwigDirectoronNewMessageReceived);

  /// <summary>
  /// Parameter lists matched by SwigDerivedClassHasMethod, indexed like the delegates; empty arrays
  /// stand for methods with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(IConnectionStateChangedListenerProxy) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(IConnectionStateChangedListenerProxy) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(byte[]) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(IMessageReceivedListenerProxy) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(byte[]) };
  /// <summary>
  /// One table per overridable method, each keyed by native address and locked on its own; an
  /// address is present only when its subclass overrides that method.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectorConnectHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectorCancelConnectHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectorDisconnectHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectorAddListenerHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectorRemoveListenerHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectorGetConnectionStateHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectorPushMessageHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectorSetMessageListenerHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectorNewMessageHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
