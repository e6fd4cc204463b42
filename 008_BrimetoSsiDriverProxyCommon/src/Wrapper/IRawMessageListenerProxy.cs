/*
 * Lets native code call back into managed listeners for raw messages. The parameterless
 * constructor creates and owns a native listener. It then registers a weak handle to itself in a
 * static map keyed by the native pointer and gives the native object one shared static callback.
 * When native code reports a message, the callback copies the bytes into a managed array, finds
 * the listener by pointer and calls its virtual onRawMessageUpdate. Dispose deletes an owned
 * native object and removes the map entry.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public partial class IRawMessageListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle gch;

  public IRawMessageListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRawMessageListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRawMessageListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IRawMessageListenerProxy(swigCPtr);
          // This has to run before the handle is zeroed below, because the map entry is removed by
          // that handle value.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IRawMessageListenerProxy) {
      IRawMessageListenerProxy p = (IRawMessageListenerProxy)obj;
      equal = (p.swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onRawMessageUpdate(int messageId, byte[] message) {
    BrimetoSsiCommonPINVOKE.IRawMessageListenerProxy_onRawMessageUpdate(swigCPtr, messageId, message, (uint)message.Length);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate void SwigDelegateIRawMessageListenerProxy_0(IntPtr jarg1, int jarg2, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle jarg3);
  /// <summary>
  /// Held in a static field so the delegate stays reachable for as long as native code may call
  /// through it.
  /// </summary>
  private static SwigDelegateIRawMessageListenerProxy_0 SwigDelegateIRawMessageListenerProxy_0Instance = new SwigDelegateIRawMessageListenerProxy_0(SwigDirectorOnRawMessageUpdate);
  private static global::System.Type[] SWIGMethodTypes0 = new global::System.Type[] { typeof(int), typeof(byte[]) };
  private static System.Collections.Generic.Dictionary<global::System.IntPtr, global::System.Runtime.InteropServices.GCHandle> swigDelegateMapping = new System.Collections.Generic.Dictionary<global::System.IntPtr, global::System.Runtime.InteropServices.GCHandle>();
  /// <summary>
  /// The pending exception is checked before connecting, so a failed native construction never
  /// reaches the registration step.
  /// </summary>
  public IRawMessageListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_IRawMessageListenerProxy(), true) {
  if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    lock(swigDelegateMapping) {
      // The handle is weak, so the map does not keep the listener alive, and a collected listener
      // leaves Target null, which makes the callback skip it. The entry is added only when a
      // subclass overrides onRawMessageUpdate.
      GCHandle weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
      this.gch = weakThisHandle;
      if (SwigDerivedClassHasMethod("onRawMessageUpdate", SWIGMethodTypes0))
        swigDelegateMapping.Add(this.swigCPtr.Handle, this.gch);
    }
    BrimetoSsiCommonPINVOKE.IRawMessageListenerProxy_director_connect(swigCPtr, SwigDelegateIRawMessageListenerProxy_0Instance);
  }

  private void SwigDirectorDisconnect() {
    lock(swigDelegateMapping) {
      swigDelegateMapping.Remove(this.swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(
      global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public |
      global::System.Reflection.BindingFlags.NonPublic);
    global::System.Reflection.MethodInfo methodInfo = null;
    foreach (global::System.Reflection.MethodInfo candidate in methods) {
      if (candidate.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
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
    // A type is not a subclass of itself, so a plain listener returns false. A subclass that
    // overrides onRawMessageUpdate(int, byte[]) returns true, because the override is declared on
    // that subclass.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IRawMessageListenerProxy));
  }
  private static void SwigDirectorOnRawMessageUpdate(global::System.IntPtr jself, int messageId, BrimetoSsiCommonPINVOKE.ArrayAndSizeBundle message) {
      lock(swigDelegateMapping) {
        // Copies exactly _size bytes, so a size of 4 gives a 4-byte array. The listener runs while
        // the map lock is held, and the indexer below throws if jself is not registered.
        var buffer = new byte[(int)message._size];
        Marshal.Copy(message._array, buffer, 0, (int)message._size);
        global::System.Runtime.InteropServices.GCHandle gch = swigDelegateMapping[jself];
        ((IRawMessageListenerProxy)gch.Target)?.onRawMessageUpdate(messageId, buffer); 
      }
  }

}

}
