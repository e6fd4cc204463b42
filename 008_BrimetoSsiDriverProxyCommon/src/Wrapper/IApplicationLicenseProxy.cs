/*
 * Wraps a native license object behind a pointer and lets a managed subclass answer the native
 * side's license queries. Each public query passes the held pointer to a native entry point, then
 * rethrows any exception left pending by that call. The parameterless constructor creates a native
 * object it owns. It then records this instance under its pointer in one static map per query and
 * hands five static callbacks to the native side. Those callbacks find the instance by pointer and
 * call its virtual query, so overrides run. Dispose deletes an owned native object, removes the
 * map entries and clears the pointer.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IApplicationLicenseProxy : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this object so the wrapper stays reachable while a native call
  /// uses it; it is set to a zero pointer once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; it is cleared before the delete so a second
  /// Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer, and cMemoryOwn decides whether Dispose deletes it; this path
  /// registers no callbacks.
  /// </summary>
  public IApplicationLicenseProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so callers can pass null without a managed
  /// NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(IApplicationLicenseProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for a wrapper that was never disposed, so an owned native object is still
  /// deleted.
  /// </summary>
  ~IApplicationLicenseProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so repeated calls only suppress
      // finalization.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IApplicationLicenseProxy(swigCPtr);
          // Map entries are removed after the delete but still under the old handle, because the
          // handle is only zeroed below.
          swigDirectorDisconnect();
        }
        // A non-owning wrapper only forgets the pointer and leaves the native object alone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    public override bool Equals(object obj) {
        IApplicationLicenseProxy other = obj as IApplicationLicenseProxy;
        if (other == null) return false;
        // Two wrappers are equal when they hold the same native address, even if they are
        // different managed objects; two disposed wrappers both hold zero and compare equal.
        return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
    }
    public override int GetHashCode() {
        // Hashes the address to match Equals; the cast keeps the low 32 bits, e.g. 0x100000010
        // hashes to 16.
        return (int)swigCPtr.Handle.ToInt64();
    }

  public virtual string getApplicationId() {
    string ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_getApplicationId(swigCPtr);
    // Checking the pending flag after each native call turns an error recorded during the call
    // into a managed throw before the result is returned.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getHostSerialNumber() {
    string ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_getHostSerialNumber(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSensorDriverAllowed(string sensorModel) {
    // sensorModel is passed on unchanged; the answer for a model comes from the native side or
    // from an override.
    bool ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_isSensorDriverAllowed(swigCPtr, sensorModel);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isGNSSAdvancedAllowed() {
    bool ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_isGNSSAdvancedAllowed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTotalStationAdvancedAllowed() {
    bool ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_isTotalStationAdvancedAllowed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper; the pending check runs before
  /// SwigInit, so no callbacks are registered for a failed creation.
  /// </summary>
  public IApplicationLicenseProxy() : this(BrimetoSsiCommonPINVOKE.new_IApplicationLicenseProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigInit();
  }

    private void SwigInit() {
        // A weak handle lets the maps refer to this object without keeping it alive; the same
        // handle goes into every map that gets an entry.
        swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
        // Each query is registered only when SwigDerivedClassHasMethod finds a matching method;
        // Add throws if this pointer is already in that map.
        if (SwigDerivedClassHasMethod("getApplicationId", swigMethodTypes0))
          lock (swigDelegate0_memory_map) swigDelegate0_memory_map.Add(swigCPtr.Handle, swigGCHandle);
        if (SwigDerivedClassHasMethod("getHostSerialNumber", swigMethodTypes1))
          lock (swigDelegate1_memory_map) swigDelegate1_memory_map.Add(swigCPtr.Handle, swigGCHandle);
        if (SwigDerivedClassHasMethod("isSensorDriverAllowed", swigMethodTypes2))
          lock (swigDelegate2_memory_map) swigDelegate2_memory_map.Add(swigCPtr.Handle, swigGCHandle);
        if (SwigDerivedClassHasMethod("isGNSSAdvancedAllowed", swigMethodTypes3))
          lock (swigDelegate3_memory_map) swigDelegate3_memory_map.Add(swigCPtr.Handle, swigGCHandle);
        if (SwigDerivedClassHasMethod("isTotalStationAdvancedAllowed", swigMethodTypes4))
          lock (swigDelegate4_memory_map) swigDelegate4_memory_map.Add(swigCPtr.Handle, swigGCHandle);
        // All five static delegates are passed to the native side; because they live in static
        // fields, they are not collected while native code holds them.
        BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
    }

    /// <summary>
    /// Removing a key that is not present does nothing, so queries that were never registered cause
    /// no error.
    /// </summary>
    private void swigDirectorDisconnect() {
        lock (swigDelegate0_memory_map) swigDelegate0_memory_map.Remove(swigCPtr.Handle);
        lock (swigDelegate1_memory_map) swigDelegate1_memory_map.Remove(swigCPtr.Handle);
        lock (swigDelegate2_memory_map) swigDelegate2_memory_map.Remove(swigCPtr.Handle);
        lock (swigDelegate3_memory_map) swigDelegate3_memory_map.Remove(swigCPtr.Handle);
        lock (swigDelegate4_memory_map) swigDelegate4_memory_map.Remove(swigCPtr.Handle);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        // Searches the public and non-public instance methods of the runtime type, so methods
        // declared by a subclass are included.
        System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.NonPublic 
                                                                          | System.Reflection.BindingFlags.Public 
                                                                          | System.Reflection.BindingFlags.Instance);
        System.Reflection.MethodInfo methodInfo = null;
        foreach (System.Reflection.MethodInfo mi in methodInfos) {
            if (mi.Name != methodName) continue;
            System.Reflection.ParameterInfo[] parameters = mi.GetParameters();
            // Name and parameter count must match, and then each parameter type must equal the
            // expected type exactly; for isSensorDriverAllowed the only accepted signature is a
            // single string parameter.
            if (parameters == null || parameters.Length != methodTypes.Length) continue;
            bool hasDerivedMethod = true;
            int i = 0;
            while (i < parameters.Length) {
                if (parameters[i].ParameterType != methodTypes[i]) {
                    hasDerivedMethod = false;
                    break;
                }
                ++i;
            }
            if (hasDerivedMethod) {
                methodInfo = mi;
                break;
            }
        }
        // The first match ends the search; the result is true when that method's declaring type is
        // this class or derives from it, and false when nothing matched.
        return methodInfo != null && typeof(IApplicationLicenseProxy).IsAssignableFrom(methodInfo.DeclaringType);
    }

  /// <summary>
  /// Callback signatures the native side invokes; the first argument is the native pointer used to
  /// find the managed instance.
  /// </summary>
  public delegate string ApplicationIdCallback(IntPtr jarg1);
  public delegate string HostSerialNumberCallback(IntPtr jarg1);
  public delegate bool SensorDriverAllowedCallback(IntPtr jarg1, string jarg2);
  public delegate bool GnssAdvancedAllowedCallback(IntPtr jarg1);
  public delegate bool TotalStationAdvancedAllowedCallback(IntPtr jarg1);

  private static ApplicationIdCallback swigDelegate0 = new ApplicationIdCallback(SwigDirectorgetApplicationId);
  private static HostSerialNumberCallback swigDelegate1 = new HostSerialNumberCallback(SwigDirectorgetHostSerialNumber);
  private static SensorDriverAllowedCallback swigDelegate2 = new SensorDriverAllowedCallback(SwigDirectorisSensorDriverAllowed);
  private static GnssAdvancedAllowedCallback swigDelegate3 = new GnssAdvancedAllowedCallback(SwigDirectorisGNSSAdvancedAllowed);
  private static TotalStationAdvancedAllowedCallback swigDelegate4 = new TotalStationAdvancedAllowedCallback(SwigDirectorisTotalStationAdvancedAllowed);

    /// <summary>
    /// Keeps its default value until SwigInit allocates it, so wrappers built from an existing
    /// pointer never set it.
    /// </summary>
    GCHandle swigGCHandle = new GCHandle();

  /// <summary>
  /// Parameter types expected for getApplicationId; the empty array means no parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {};
  /// <summary>
  /// Maps a native pointer to the weak handle of its wrapper; the map is shared by all instances
  /// and guarded by locking the map itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle> swigDelegate0_memory_map = new System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle>();
  private static string SwigDirectorgetApplicationId(IntPtr cPtr) {
    string swigResult;
    lock (swigDelegate0_memory_map) {
      // The indexer throws if the pointer was never registered or was already removed; the query
      // runs while the lock is held, so removal from this map waits until it returns.
      IApplicationLicenseProxy theTarget = (IApplicationLicenseProxy)swigDelegate0_memory_map[cPtr].Target;
      swigResult = theTarget.getApplicationId();
    }
    return swigResult;
  }

  private static System.Type[] swigMethodTypes1 = new System.Type[] {};
  private static System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle> swigDelegate1_memory_map = new System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle>();
  private static string SwigDirectorgetHostSerialNumber(IntPtr cPtr) {
    string swigResult;
    lock (swigDelegate1_memory_map) {
      IApplicationLicenseProxy theTarget = (IApplicationLicenseProxy)swigDelegate1_memory_map[cPtr].Target;
      swigResult = theTarget.getHostSerialNumber();
    }
    return swigResult;
  }

  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(string) };
  private static System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle> swigDelegate2_memory_map = new System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle>();
  private static bool SwigDirectorisSensorDriverAllowed(IntPtr cPtr, string sensorModel) {
    bool swigResult;
    lock (swigDelegate2_memory_map) {
      // Same lookup as the other callbacks; sensorModel is forwarded unchanged to the virtual
      // method.
      IApplicationLicenseProxy theTarget = (IApplicationLicenseProxy)swigDelegate2_memory_map[cPtr].Target;
      swigResult = theTarget.isSensorDriverAllowed(sensorModel);
    }
    return swigResult;
  }

  private static System.Type[] swigMethodTypes3 = new System.Type[] {};
  private static System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle> swigDelegate3_memory_map = new System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle>();
  private static bool SwigDirectorisGNSSAdvancedAllowed(IntPtr cPtr) {
    bool swigResult;
    lock (swigDelegate3_memory_map) {
      IApplicationLicenseProxy theTarget = (IApplicationLicenseProxy)swigDelegate3_memory_map[cPtr].Target;
      swigResult = theTarget.isGNSSAdvancedAllowed();
    }
    return swigResult;
  }

  private static System.Type[] swigMethodTypes4 = new System.Type[] {};
  private static System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle> swigDelegate4_memory_map = new System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle>();
  /// <summary>
  /// Same pattern as the other callbacks, using swigDelegate4_memory_map to find the wrapper.
  /// </summary>
  private static bool SwigDirectorisTotalStationAdvancedAllowed(IntPtr cPtr) {
    bool swigResult;
    lock (swigDelegate4_memory_map) {
      IApplicationLicenseProxy theTarget = (IApplicationLicenseProxy)swigDelegate4_memory_map[cPtr].Target;
      swigResult = theTarget.isTotalStationAdvancedAllowed();
    }
    return swigResult;
    }
}

}
