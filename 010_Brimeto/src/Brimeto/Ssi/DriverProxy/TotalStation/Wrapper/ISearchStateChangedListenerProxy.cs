/*
 * Exposes a native listener for search-state changes to C#, and lets C# subclasses receive its
 * notifications. Construction allocates the native object, checks the pending-exception flag, and
 * then registers a static callback delegate with native code. Each owning instance whose type
 * declares searchStateChanged is stored, as a weak handle keyed by its native address, in a static
 * table shared by all instances. Native notifications go through that table to the matching
 * managed override. Disposal of an owning instance frees the native object and drops the table
 * entry.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISearchStateChangedListenerProxy : IDisposable {
  /// <summary>
  /// Becomes a zero handle after Dispose, and every later Dispose call then skips the native
  /// release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for proxies built by the public constructor; wrappers around an existing pointer
  /// leave the native object alone.
  /// </summary>
  protected bool swigCMemOwn;
  private GCHandle swigDelegate0;

  internal ISearchStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISearchStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A second Dispose, or the finalizer running after an explicit Dispose, reaches this point
      // with a zero handle and releases nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.ISearchStateChangedListenerProxy_Dispose(swigCPtr);
          swigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchStateChangedListenerProxy)
      equal = (((ISearchStateChangedListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Derived from the native address, so proxies that are equal under Equals also hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void searchStateChanged(SearchStateChangedEventProxy arg0) {
    NativeBridge.ISearchStateChangedListenerProxy_searchStateChanged(swigCPtr, SearchStateChangedEventProxy.GetHandleRef(arg0));
    // The dispatcher stores errors raised on the native side, and this check surfaces them as
    // managed exceptions after the call returns.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public ISearchStateChangedListenerProxy() : this(NativeBridge.new_ISearchStateChangedListenerProxy(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A weak handle lets the proxy be collected even while it is registered; the callback then
    // skips the null target.
    swigDelegate0 = GCHandle.Alloc(this, GCHandleType.Weak);
    // A base instance that does not override searchStateChanged is left out of the table.
    if (SwigDerivedClassHasMethod("searchStateChanged", swigMethodTypes0)) {
      lock (swigDelegates0) {
        swigDelegates0.Add(swigCPtr.Handle, swigDelegate0);
      }
    }

    NativeBridge.ISearchStateChangedListenerProxy_director_connect(swigCPtr, searchStateChangedCSharpDelegate);
  }

  private void swigDirectorDisconnect() {
    lock (swigDelegates0) {
      swigDelegates0.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    // Example: a subclass declaring searchStateChanged(SearchStateChangedEventProxy) yields that
    // method, whose declaring type is the subclass, so the result is true. A method with the same
    // name but a different parameter type is skipped.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(
          System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo mi in methodInfos) {
      if (mi.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = mi.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool match = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          match = false;
          break;
        }
      }
      if (match) {
        methodInfo = mi;
        break;
      }
    }

    // True only when a method with exactly these parameter types exists and is declared on a
    // subclass.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ISearchStateChangedListenerProxy));
      }

  public delegate void SwigDelegateISearchStateChangedListenerProxy_0(IntPtr arg_C, IntPtr arg_0);
  /// <summary>
  /// The static reference keeps this delegate alive while native code holds a pointer to it.
  /// </summary>
  private static SwigDelegateISearchStateChangedListenerProxy_0 searchStateChangedCSharpDelegate = new SwigDelegateISearchStateChangedListenerProxy_0(SwigDirectorSearchStateChanged);
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(SearchStateChangedEventProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDelegates0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  private static void SwigDirectorSearchStateChanged(IntPtr cPtr, IntPtr arg_0) {
    GCHandle swigTarget = new GCHandle();
    lock (swigDelegates0) {
      // Runs under the table lock, so a concurrent disconnect waits until this notification has
      // been delivered.
      swigTarget = swigDelegates0[cPtr];
      ISearchStateChangedListenerProxy target = (ISearchStateChangedListenerProxy)swigTarget.Target;
      if (target != null) target.searchStateChanged(new SearchStateChangedEventProxy(arg_0, false));
    }
  }

}

}
