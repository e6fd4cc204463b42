/*
 * Lets a C# subclass receive native turning-state events. The public constructor creates and owns
 * a native listener. SetupCallbacks then hands native code one static delegate and, if the
 * subclass overrides onTurningStateChanged, records a weak handle to the instance in a static map
 * keyed by the native pointer. When native code raises an event, CSharp_onTurningStateChanged uses
 * that pointer to find the instance and calls its override with a non-owning event wrapper.
 * Dispose deletes the native listener and removes the map entry.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using App.Calibration;
	
public class ITurningStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigDelegate0;

  internal ITurningStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurningStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurningStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITurningStateChangedListenerProxy(swigCPtr);
          // Only the public constructor passes ownership and calls SetupCallbacks, so the registry
          // entry is removed together with the native delete.
          DeleteCallbacks();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj)
  {
      ITurningStateChangedListenerProxy proxy = obj as ITurningStateChangedListenerProxy;
      if (proxy == null)
         return false;

      return swigCPtr.Handle == proxy.swigCPtr.Handle;
  }

  public override int GetHashCode()
  {
      return (int)this.swigCPtr.Handle.ToInt64();
  }

  public 
    virtual void onTurningStateChanged(TurningStateChangedEventProxy turningStateChangedEvent) {
    // The event is passed as its raw handle, which the native listener uses directly.
    NativeBridge.ITurningStateChangedListenerProxy_onTurningStateChanged(swigCPtr, TurningStateChangedEventProxy.GetHandle(turningStateChangedEvent));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// The fault check comes before SetupCallbacks, so a failed native creation never registers
  /// callbacks.
  /// </summary>
  public ITurningStateChangedListenerProxy() : this(NativeBridge.new_ITurningStateChangedListenerProxy(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    SetupCallbacks();
  }
	// Start of C# callback delegates.
	public delegate void SwigDelegateITurningStateChangedListenerProxy_0(IntPtr self, IntPtr turningStateChangedEvent);

	// Static wrappers for the C# callback delegates.
	static SwigDelegateITurningStateChangedListenerProxy_0 swigDelegate0_Method = new SwigDelegateITurningStateChangedListenerProxy_0(CSharp_onTurningStateChanged);
	/// <summary>
	/// An override must take exactly these parameter types for OverriddenCallback to find it.
	/// </summary>
	static Type[] swigDelegate0_params = new Type[] {typeof(TurningStateChangedEventProxy)};
	// End static wrappers for the C# callback delegates.

	static Dictionary<IntPtr, GCHandle> swigCBWeakRefs = new Dictionary<IntPtr, GCHandle>();

	private void SetupCallbacks() {
		// A weak handle keeps the registry from holding the listener alive; after collection,
		// Target is null and the callback skips the call.
		swigDelegate0 = GCHandle.Alloc(this, GCHandleType.Weak);
		if (OverriddenCallback("onTurningStateChanged", swigDelegate0_params)) {
			lock(swigCBWeakRefs) {
				swigCBWeakRefs.Add(swigCPtr.Handle, swigDelegate0);
			}
		}
		// The delegate is static, so it stays reachable for as long as native code may call it,
		// whether or not an override was found.
		NativeBridge.ITurningStateChangedListenerProxy_director_method(swigCPtr, swigDelegate0_Method);
	}

	private void DeleteCallbacks() {
		lock(swigCBWeakRefs) {
			swigCBWeakRefs.Remove(swigCPtr.Handle);
		}
	}

	/// <summary>
	/// For example, a subclass declaring onTurningStateChanged(TurningStateChangedEventProxy) is
	/// found with that subclass as DeclaringType, so the result is true. Without an override, the
	/// method found is declared by this class itself, and IsSubclassOf returns false for the same
	/// type.
	/// </summary>
	bool OverriddenCallback(string name, Type[] paramTypes) {
		MethodInfo[] methodInfo = this.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		MethodInfo mInfo = null;
		for (int i=0; i<methodInfo.Length; i++) {
			if (methodInfo[i].Name != name)
				continue;
			ParameterInfo[] parameters = methodInfo[i].GetParameters();
			if (parameters == null || parameters.Length != paramTypes.Length)
				continue;
			bool areSameTypes = true;
			for (int j=0; j<parameters.Length; j++) {
				if (parameters[j].ParameterType != paramTypes[j]) {
					areSameTypes = false;
					break;
				}
			}
			if (areSameTypes) {
				mInfo = methodInfo[i];
				break;
			}
		}
		return mInfo != null && mInfo.DeclaringType.IsSubclassOf(typeof(ITurningStateChangedListenerProxy));
	}

	// Callback for onTurningStateChanged.
	static void CSharp_onTurningStateChanged(IntPtr self, IntPtr turningStateChangedEvent) {
		GCHandle gch;
		lock(swigCBWeakRefs) {
			// The lock stays held while the override runs, so other threads that set up or delete
			// callbacks wait until the event handler returns.
			gch = swigCBWeakRefs[self];
			((ITurningStateChangedListenerProxy)gch.Target)?.onTurningStateChanged(new TurningStateChangedEventProxy(turningStateChangedEvent, false));
		}
		return;
	}

}
}
