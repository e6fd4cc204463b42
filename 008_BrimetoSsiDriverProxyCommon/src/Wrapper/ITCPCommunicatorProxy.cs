/*
 * Wraps a native TCP communicator object behind a managed class, and lets managed subclasses
 * override its operations so that native calls are routed back into C#. The default constructor
 * creates and owns the native object, then registers overrides. Registration stores a weak handle
 * to the instance in one static dictionary per method, keyed by the native pointer, and hands ten
 * static delegates to the native side. Each static callback looks the instance up in its
 * dictionary and calls the override. Dispose deletes the native object and removes the dictionary
 * entries; it must run while the pointer is still set.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections.Generic;

/// <summary>
/// Adds setTarget to the base communicator and carries its own copy of the native pointer alongside
/// the base class's copy.
/// </summary>
public class ITCPCommunicatorProxy : ICommunicatorProxy {
  /// <summary>
  /// Native pointer for this instance; it is zero once disposed, which is what Dispose and the
  /// callbacks' lookups rely on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Weak handle set only by SwigDirectorConnect, so the dictionaries do not keep this instance
  /// alive.
  /// </summary>
  private GCHandle swigGCHandle;

  /// <summary>
  /// The base receives the pointer converted by the upcast call rather than cPtr itself; this
  /// constructor does not register overrides, so only the parameterless constructor does.
  /// </summary>
  public ITCPCommunicatorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ITCPCommunicatorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so it can be passed to native calls without a null
  /// check.
  /// </summary>
  public static HandleRef getCPtr(ITCPCommunicatorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for instances never disposed explicitly; if Dispose already ran, it suppressed
  /// finalization and this does not run.
  /// </summary>
  ~ITCPCommunicatorProxy() {
    Dispose();
  }

  /// <summary>
  /// A second call is harmless: the handle is already zero, so deletion and deregistration are
  /// skipped and only the base Dispose runs again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before deleting, so the native object is deleted at most
        // once even if Dispose is reached again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ITCPCommunicatorProxy(swigCPtr);
          // Removes this instance's dictionary entries; this must come before the pointer is
          // zeroed, because the entries are keyed by it.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two wrappers are equal when they point at the same native object, even if they are distinct
  /// managed instances.
  /// </summary>
  public override bool Equals(object obj) {
    return (obj is ITCPCommunicatorProxy) && swigCPtr.Handle == ((ITCPCommunicatorProxy)obj).swigCPtr.Handle;
  }

  public override int GetHashCode() {
    // The pointer is narrowed to int by keeping its low 32 bits, e.g. a handle of 0x100000010
    // hashes to 0x10, so equal wrappers always share a hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool setTarget(string ipAddress, int port) {
    bool ret = BrimetoSsiCommonPINVOKE.ITCPCommunicatorProxy_setTarget(swigCPtr, ipAddress, port);
    // A native failure is held as a pending exception and is rethrown here, before the result is
    // returned.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it (true), so Dispose will delete it.
  /// </summary>
  public ITCPCommunicatorProxy() : this(BrimetoSsiCommonPINVOKE.new_ITCPCommunicatorProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // Registration comes after the pending-exception check, so a failed native construction throws
    // before any dictionary entry is added.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Every instance gets a handle, but it is stored only for methods that a subclass overrides.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Dictionary.Add throws if the pointer is already a key, so each native object can register
    // only once per method.
    if (SwigDerivedClassHasMethod("connect", SwigMethodTypes_0))
    {
      lock (swigDelegateCache)
      {
        swigDelegateCache.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    if (SwigDerivedClassHasMethod("cancelConnect", SwigMethodTypes_1))
    {
      lock (swigDelegateCache1)
      {
        swigDelegateCache1.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    if (SwigDerivedClassHasMethod("disconnect", SwigMethodTypes_2))
    {
      lock (swigDelegateCache2)
      {
        swigDelegateCache2.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    if (SwigDerivedClassHasMethod("addConnectionStateChangedListener", SwigMethodTypes_3))
    {
      lock (swigDelegateCache3)
      {
        swigDelegateCache3.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    if (SwigDerivedClassHasMethod("removeConnectionStateChangedListener", SwigMethodTypes_4))
    {
      lock (swigDelegateCache4)
      {
        swigDelegateCache4.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    if (SwigDerivedClassHasMethod("getConnectionState", SwigMethodTypes_5))
    {
      lock (swigDelegateCache5)
      {
        swigDelegateCache5.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    if (SwigDerivedClassHasMethod("pushMessage", SwigMethodTypes_6))
    {
      lock (swigDelegateCache6)
      {
        swigDelegateCache6.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    if (SwigDerivedClassHasMethod("setMessageReceivedListener", SwigMethodTypes_7))
    {
      lock (swigDelegateCache7)
      {
        swigDelegateCache7.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    if (SwigDerivedClassHasMethod("onNewMessageReceived", SwigMethodTypes_8))
    {
      lock (swigDelegateCache8)
      {
        swigDelegateCache8.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    if (SwigDerivedClassHasMethod("setTarget", SwigMethodTypes_9))
    {
      lock (swigDelegateCache9)
      {
        swigDelegateCache9.Add(swigCPtr.Handle, swigGCHandle);
      }
    }

    // All ten delegates are passed in a fixed order that must match delegate types 0 to 9 and the
    // native entry points.
    BrimetoSsiCommonPINVOKE.ITCPCommunicatorProxy_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Removing a key that is absent does nothing, so methods that were never registered need no
  /// check.
  /// </summary>
  private void SwigDirectorDisconnect() {
    lock (swigDelegateCache)
    {
      swigDelegateCache.Remove(swigCPtr.Handle);
    }

    lock (swigDelegateCache1)
    {
      swigDelegateCache1.Remove(swigCPtr.Handle);
    }

    lock (swigDelegateCache2)
    {
      swigDelegateCache2.Remove(swigCPtr.Handle);
    }

    lock (swigDelegateCache3)
    {
      swigDelegateCache3.Remove(swigCPtr.Handle);
    }

    lock (swigDelegateCache4)
    {
      swigDelegateCache4.Remove(swigCPtr.Handle);
    }

    lock (swigDelegateCache5)
    {
      swigDelegateCache5.Remove(swigCPtr.Handle);
    }

    lock (swigDelegateCache6)
    {
      swigDelegateCache6.Remove(swigCPtr.Handle);
    }

    lock (swigDelegateCache7)
    {
      swigDelegateCache7.Remove(swigCPtr.Handle);
    }

    lock (swigDelegateCache8)
    {
      swigDelegateCache8.Remove(swigCPtr.Handle);
    }

    lock (swigDelegateCache9)
    {
      swigDelegateCache9.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Finds an instance method, public or not, with this exact name and exactly these parameter
  /// types in order; e.g. a subclass's setTarget(string, int) matches SwigMethodTypes_9, but
  /// setTarget(string) does not.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfos = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    MethodInfo methodInfo = null;
    foreach (MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      ParameterInfo[] parameters = candidate.GetParameters();
      // Comparing counts first rejects overloads that have the right name but a different number
      // of parameters.
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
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
    // Only a method declared on a subclass of this class counts; the declarations here do not,
    // so a plain instance registers none of them.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITCPCommunicatorProxy));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The indexer throws if connect was never overridden or the instance has been disposed, since no
  /// key then exists.
  /// </summary>
  private static bool SwigDirectorconnect(IntPtr swigCPtr) {
    bool swigRet;
    // The dictionary lock is held while the override runs, so a concurrent Dispose waits in
    // SwigDirectorDisconnect until the call returns.
    lock(swigDelegateCache) {
      GCHandle gch = swigDelegateCache[swigCPtr];
      swigRet = ((ITCPCommunicatorProxy)(gch.Target)).connect();
    }
    return swigRet;
  }

  private static bool SwigDirectorcancelConnect(IntPtr swigCPtr) {
    bool swigRet;
    lock(swigDelegateCache1) {
      GCHandle gch = swigDelegateCache1[swigCPtr];
      swigRet = ((ITCPCommunicatorProxy)(gch.Target)).cancelConnect();
    }
    return swigRet;
  }

  private static bool SwigDirectordisconnect(IntPtr swigCPtr) {
    bool swigRet;
    lock(swigDelegateCache2) {
      GCHandle gch = swigDelegateCache2[swigCPtr];
      swigRet = ((ITCPCommunicatorProxy)(gch.Target)).disconnect();
    }
    return swigRet;
  }

  /// <summary>
  /// The listener pointer is wrapped with ownership false, so disposing the wrapper leaves the
  /// native listener alive.
  /// </summary>
  private static void SwigDirectoraddConnectionStateChangedListener(IntPtr swigCPtr, IntPtr listener) {
    lock(swigDelegateCache3) {
      GCHandle gch = swigDelegateCache3[swigCPtr];
      ((ITCPCommunicatorProxy)(gch.Target)).addConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }
  }

  private static void SwigDirectorremoveConnectionStateChangedListener(IntPtr swigCPtr, IntPtr listener) {
    lock(swigDelegateCache4) {
      GCHandle gch = swigDelegateCache4[swigCPtr];
      ((ITCPCommunicatorProxy)(gch.Target)).removeConnectionStateChangedListener(new IConnectionStateChangedListenerProxy(listener, false));
    }
  }

  /// <summary>
  /// The state value returned by the override is converted to its integer value for the native
  /// caller.
  /// </summary>
  private static int SwigDirectorgetConnectionState(IntPtr swigCPtr) {
    int swigRet;
    lock(swigDelegateCache5) {
      GCHandle gch = swigDelegateCache5[swigCPtr];
      swigRet = (int)((ITCPCommunicatorProxy)(gch.Target)).getConnectionState();
    }
    return swigRet;
  }

  /// <summary>
  /// The message arrives as a native pointer plus a size; the bytes are copied into a new managed
  /// array, e.g. _size 5 gives a 5-byte array.
  /// </summary>
  private static void SwigDirectorpushMessage(IntPtr swigCPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message) {
    lock(swigDelegateCache6) {
      GCHandle gch = swigDelegateCache6[swigCPtr];
      {
        byte[] messageArr = new byte[(int)message._size];
        // The override receives a managed copy, so it can keep the array after the call returns.
        Marshal.Copy(message._array, messageArr, 0, (int)message._size);
        ((ITCPCommunicatorProxy)(gch.Target)).pushMessage(messageArr);
      }
    }
  }

  /// <summary>
  /// As with the state listeners, the wrapper does not own the native listener it wraps.
  /// </summary>
  private static void SwigDirectorsetMessageReceivedListener(IntPtr swigCPtr, IntPtr listener) {
    lock(swigDelegateCache7) {
      GCHandle gch = swigDelegateCache7[swigCPtr];
      ((ITCPCommunicatorProxy)(gch.Target)).setMessageReceivedListener(new IMessageReceivedListenerProxy(listener, false));
    }
  }

  /// <summary>
  /// Uses the same copy into a new managed array as pushMessage, but dispatches through its own
  /// dictionary.
  /// </summary>
  private static void SwigDirectoronNewMessageReceived(IntPtr swigCPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message) {
    lock(swigDelegateCache8) {
      GCHandle gch = swigDelegateCache8[swigCPtr];
      {
        byte[] messageArr = new byte[(int)message._size];
        Marshal.Copy(message._array, messageArr, 0, (int)message._size);
        ((ITCPCommunicatorProxy)(gch.Target)).onNewMessageReceived(messageArr);
      }
    }
  }

  /// <summary>
  /// This callback dispatches to the subclass's setTarget override.
  /// </summary>
  private static bool SwigDirectorsetTarget(IntPtr swigCPtr, string ipAddress, int port) {
    bool swigRet;
    lock(swigDelegateCache9) {
      GCHandle gch = swigDelegateCache9[swigCPtr];
      swigRet = ((ITCPCommunicatorProxy)(gch.Target)).setTarget(ipAddress, port);
    }
    return swigRet;
  }

  /// <summary>
  /// Each delegate signature mirrors one native callback; listeners travel as raw pointers and byte
  /// arrays as pointer-plus-size bundles.
  /// </summary>
  public delegate bool SwigDelegateITCPCommunicatorProxy_0(IntPtr swigCPtr);
  public delegate bool SwigDelegateITCPCommunicatorProxy_1(IntPtr swigCPtr);
  public delegate bool SwigDelegateITCPCommunicatorProxy_2(IntPtr swigCPtr);
  public delegate void SwigDelegateITCPCommunicatorProxy_3(IntPtr swigCPtr, IntPtr listener);
  public delegate void SwigDelegateITCPCommunicatorProxy_4(IntPtr swigCPtr, IntPtr listener);
  public delegate int SwigDelegateITCPCommunicatorProxy_5(IntPtr swigCPtr);
  public delegate void SwigDelegateITCPCommunicatorProxy_6(IntPtr swigCPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message);
  public delegate void SwigDelegateITCPCommunicatorProxy_7(IntPtr swigCPtr, IntPtr listener);
  public delegate void SwigDelegateITCPCommunicatorProxy_8(IntPtr swigCPtr, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message);
  public delegate bool SwigDelegateITCPCommunicatorProxy_9(IntPtr swigCPtr, string ipAddress, int port);

  /// <summary>
  /// Static fields keep these delegates reachable for the life of the process, so the native side
  /// can keep calling them.
  /// </summary>
  private static SwigDelegateITCPCommunicatorProxy_0 swigDelegate0 = new SwigDelegateITCPCommunicatorProxy_0(SwigDirectorconnect);
  private static SwigDelegateITCPCommunicatorProxy_1 swigDelegate1 = new SwigDelegateITCPCommunicatorProxy_1(SwigDirectorcancelConnect);
  private static SwigDelegateITCPCommunicatorProxy_2 swigDelegate2 = new SwigDelegateITCPCommunicatorProxy_2(SwigDirectordisconnect);
  private static SwigDelegateITCPCommunicatorProxy_3 swigDelegate3 = new SwigDelegateITCPCommunicatorProxy_3(SwigDirectoraddConnectionStateChangedListener);
  private static SwigDelegateITCPCommunicatorProxy_4 swigDelegate4 = new SwigDelegateITCPCommunicatorProxy_4(SwigDirectorremoveConnectionStateChangedListener);
  private static SwigDelegateITCPCommunicatorProxy_5 swigDelegate5 = new SwigDelegateITCPCommunicatorProxy_5(SwigDirectorgetConnectionState);
  private static SwigDelegateITCPCommunicatorProxy_6 swigDelegate6 = new SwigDelegateITCPCommunicatorProxy_6(SwigDirectorpushMessage);
  private static SwigDelegateITCPCommunicatorProxy_7 swigDelegate7 = new SwigDelegateITCPCommunicatorProxy_7(SwigDirectorsetMessageReceivedListener);
  private static SwigDelegateITCPCommunicatorProxy_8 swigDelegate8 = new SwigDelegateITCPCommunicatorProxy_8(SwigDirectoronNewMessageReceived);
  private static SwigDelegateITCPCommunicatorProxy_9 swigDelegate9 = new SwigDelegateITCPCommunicatorProxy_9(SwigDirectorsetTarget);

  /// <summary>
  /// Each SwigMethodTypes array lists the parameter types an override must have, and the dictionary
  /// next to it holds the instances that overrode that method.
  /// </summary>
  private static Type[] SwigMethodTypes_0 = new Type[]{};
  private static Dictionary<IntPtr, GCHandle> swigDelegateCache = new Dictionary<IntPtr, GCHandle>();

  private static Type[] SwigMethodTypes_1 = new Type[]{};
  private static Dictionary<IntPtr, GCHandle> swigDelegateCache1 = new Dictionary<IntPtr, GCHandle>();

  private static Type[] SwigMethodTypes_2 = new Type[]{};
  private static Dictionary<IntPtr, GCHandle> swigDelegateCache2 = new Dictionary<IntPtr, GCHandle>();

  private static Type[] SwigMethodTypes_3 = new Type[]{typeof(IConnectionStateChangedListenerProxy)};
  private static Dictionary<IntPtr, GCHandle> swigDelegateCache3 = new Dictionary<IntPtr, GCHandle>();

  private static Type[] SwigMethodTypes_4 = new Type[]{typeof(IConnectionStateChangedListenerProxy)};
  private static Dictionary<IntPtr, GCHandle> swigDelegateCache4 = new Dictionary<IntPtr, GCHandle>();

  private static Type[] SwigMethodTypes_5 = new Type[]{};
  private static Dictionary<IntPtr, GCHandle> swigDelegateCache5 = new Dictionary<IntPtr, GCHandle>();

  private static Type[] SwigMethodTypes_6 = new Type[]{typeof(byte[])};
  private static Dictionary<IntPtr, GCHandle> swigDelegateCache6 = new Dictionary<IntPtr, GCHandle>();

  private static Type[] SwigMethodTypes_7 = new Type[]{typeof(IMessageReceivedListenerProxy)};
  private static Dictionary<IntPtr, GCHandle> swigDelegateCache7 = new Dictionary<IntPtr, GCHandle>();

  private static Type[] SwigMethodTypes_8 = new Type[]{typeof(byte[])};
  private static Dictionary<IntPtr, GCHandle> swigDelegateCache8 = new Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// The setTarget override must take exactly a string followed by an int.
  /// </summary>
  private static Type[] SwigMethodTypes_9 = new Type[]{typeof(string), typeof(int)};
  private static Dictionary<IntPtr, GCHandle> swigDelegateCache9 = new Dictionary<IntPtr, GCHandle>();
}

}
