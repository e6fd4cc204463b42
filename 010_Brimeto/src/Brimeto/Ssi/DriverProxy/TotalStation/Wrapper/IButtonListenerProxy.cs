/*
 * Lets managed code call a native button listener and also receive button callbacks from native
 * code. The public constructor creates an owned native listener and connects three static
 * delegates. Reflection picks out which of onButtonDown, onButtonLongPressed and onButtonUp a
 * subclass overrides, and only those are entered in static dictionaries that map the native
 * pointer to a weak handle. When native code calls back, a static dispatcher looks up the handle
 * and invokes the virtual method on the live object. Dispose deletes an owned native object and
 * removes its entries.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IButtonListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle stored in the registries, so an entry does not keep the listener alive;
  /// dispatchers check for a null Target.
  /// </summary>
  private GCHandle swigGCHandle;

  /// <summary>
  /// Wraps an existing pointer without connecting callbacks, so no registry entries exist for such
  /// an instance.
  /// </summary>
  internal IButtonListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IButtonListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IButtonListenerProxy() {
    Dispose();
  }

  virtual public void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Disconnecting must happen before swigCPtr is reset below, because entries are removed by
        // the current handle; Dictionary.Remove on a key that was never added just returns false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IButtonListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(Object obj) {
    bool equal = false;
    if (obj is IButtonListenerProxy)
      equal = (((IButtonListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  virtual public void onButtonDown(ButtonTypeProxy type) {
    NativeBridge.IButtonListenerProxy_onButtonDown(swigCPtr, (int)type);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  virtual public void onButtonLongPressed(ButtonTypeProxy type) {
    NativeBridge.IButtonListenerProxy_onButtonLongPressed(swigCPtr, (int)type);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  virtual public void onButtonUp(ButtonTypeProxy type) {
    NativeBridge.IButtonListenerProxy_onButtonUp(swigCPtr, (int)type);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// The native object is created and checked for a fault before connecting, so a failed creation
  /// throws before anything is registered.
  /// </summary>
  public IButtonListenerProxy() : this(NativeBridge.new_IButtonListenerProxy(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // An entry is added only when a subclass overrides the method; otherwise native calls for that
    // event have no managed target.
    if (SwigDerivedClassHasMethod("onButtonDown", swigMethodTypes0)) {
      lock(swigDerivedOnButtonDownMethodCache) {
        swigDerivedOnButtonDownMethodCache.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    if (SwigDerivedClassHasMethod("onButtonLongPressed", swigMethodTypes1)) {
      lock(swigDerivedOnButtonLongPressedMethodCache) {
        swigDerivedOnButtonLongPressedMethodCache.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    if (SwigDerivedClassHasMethod("onButtonUp", swigMethodTypes2)) {
      lock(swigDerivedOnButtonUpMethodCache) {
        swigDerivedOnButtonUpMethodCache.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    NativeBridge.IButtonListenerProxy_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private void SwigDirectorDisconnect() {
    lock(swigDerivedOnButtonDownMethodCache) {
      swigDerivedOnButtonDownMethodCache.Remove(swigCPtr.Handle);
    }
    lock(swigDerivedOnButtonLongPressedMethodCache) {
      swigDerivedOnButtonLongPressedMethodCache.Remove(swigCPtr.Handle);
    }
    lock(swigDerivedOnButtonUpMethodCache) {
      swigDerivedOnButtonUpMethodCache.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Matches by name and exact parameter types over public and non-public instance methods. For a
  /// subclass overriding onButtonUp(ButtonTypeProxy), the match's DeclaringType is the subclass, so
  /// the method returns true. For a plain IButtonListenerProxy, DeclaringType is
  /// IButtonListenerProxy itself, and IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] candidates = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in candidates) {
      if (candidate.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool typesMatch = true;
      for (int index = 0; index < parameters.Length; index++) {
        if (parameters[index].ParameterType != methodTypes[index]) {
          typesMatch = false;
          break;
        }
      }
      if (typesMatch) {
        methodInfo = candidate;
        break;
      }
    }
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IButtonListenerProxy));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Converts the native int back to ButtonTypeProxy. The dictionary indexer throws
  /// KeyNotFoundException for an unregistered pointer. The call runs while the lock is held, so a
  /// concurrent Dispose blocks until it returns.
  /// </summary>
  private static void SwigDirectorOnButtonDown(IntPtr cPtr, int type) {
    lock(swigDerivedOnButtonDownMethodCache) {
      GCHandle gch = swigDerivedOnButtonDownMethodCache[cPtr];
      IButtonListenerProxy target = (IButtonListenerProxy)gch.Target;
      if (target != null)
        target.onButtonDown((ButtonTypeProxy)type);
    }
  }

  /// <summary>
  /// Same dispatch as above, using the long-press registry.
  /// </summary>
  private static void SwigDirectorOnButtonLongPressed(IntPtr cPtr, int type) {
    lock(swigDerivedOnButtonLongPressedMethodCache) {
      GCHandle gch = swigDerivedOnButtonLongPressedMethodCache[cPtr];
      IButtonListenerProxy target = (IButtonListenerProxy)gch.Target;
      if (target != null)
        target.onButtonLongPressed((ButtonTypeProxy)type);
    }
  }

  /// <summary>
  /// Same dispatch as above, using the button-up registry.
  /// </summary>
  private static void SwigDirectorOnButtonUp(IntPtr cPtr, int type) {
    lock(swigDerivedOnButtonUpMethodCache) {
      GCHandle gch = swigDerivedOnButtonUpMethodCache[cPtr];
      IButtonListenerProxy target = (IButtonListenerProxy)gch.Target;
      if (target != null)
        target.onButtonUp((ButtonTypeProxy)type);
    }
  }

  // Callback for IButtonListenerProxy_onButtonDown
  public delegate void ButtonDownCallback(IntPtr cPtr, int type);

  // Callback for IButtonListenerProxy_onButtonLongPressed
  public delegate void ButtonLongPressCallback(IntPtr cPtr, int type);

  // Callback for IButtonListenerProxy_onButtonUp
  public delegate void ButtonUpCallback(IntPtr cPtr, int type);

  /// <summary>
  /// Static fields keep the delegates handed to native code reachable for the life of the class, so
  /// those function pointers stay valid.
  /// </summary>
  private static ButtonDownCallback swigDelegate0 = new ButtonDownCallback(SwigDirectorOnButtonDown);
  private static ButtonLongPressCallback swigDelegate1 = new ButtonLongPressCallback(SwigDirectorOnButtonLongPressed);
  private static ButtonUpCallback swigDelegate2 = new ButtonUpCallback(SwigDirectorOnButtonUp);

  /// <summary>
  /// Parameter lists used by the reflection match; each holds a single ButtonTypeProxy.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ButtonTypeProxy) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ButtonTypeProxy) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ButtonTypeProxy) };
  /// <summary>
  /// Per-event registries shared by all instances, keyed by native pointer and guarded by locking
  /// the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDerivedOnButtonDownMethodCache = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDerivedOnButtonLongPressedMethodCache = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDerivedOnButtonUpMethodCache = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
