/*
 * Wraps a native video-streaming update listener so managed subclasses can receive its callbacks.
 * The parameterless constructor creates a native listener that this wrapper owns, then connects
 * it. If a subclass overrides videoStreamigUpdate, connecting stores a weak handle to the wrapper
 * in a static dictionary keyed by the native pointer. It also hands a static delegate to native
 * code. On a callback the delegate finds the wrapper by pointer and calls the override with an
 * event wrapper that does not own the native event. Dispose deletes an owned native listener and
 * drops its dictionary entry.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
using Brimeto.Contracts;
using CaptureParameters;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;


public class IVideoStreamingUpdateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native listener; the flag is cleared first so later calls never
  /// delete it twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the dictionary entry never keeps the wrapper alive; once the wrapper is collected,
  /// callbacks for it are skipped.
  /// </summary>
  private GCHandle gch;

  public IVideoStreamingUpdateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IVideoStreamingUpdateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IVideoStreamingUpdateListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Also runs from the finalizer; once the handle is zeroed, any further call does no native work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IVideoStreamingUpdateListenerProxy(swigCPtr);
          swigRemoveHandle();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equal when both wrappers hold the same native pointer, which matches GetHashCode, since that
  /// also derives from the pointer.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IVideoStreamingUpdateListenerProxy) {
      IntPtr ptr = swigCPtr.Handle;
      ptr = ((IVideoStreamingUpdateListenerProxy)obj).swigCPtr.Handle;
      equal = (ptr == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void videoStreamigUpdate(VideoStreamingUpdateEventProxy arg0) {
    NativeMethods.IVideoStreamingUpdateListenerProxy_videoStreamigUpdate(swigCPtr, VideoStreamingUpdateEventProxy.getCPtr(arg0));
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  public IVideoStreamingUpdateListenerProxy() : this(NativeMethods.new_IVideoStreamingUpdateListenerProxy(), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    SwigDirectorConnect();
  }
 
  // A dictionary to hold swigCPtr and gch for Director Object
  private static Dictionary<IntPtr, GCHandle> SwigGCHandleDict = new Dictionary<IntPtr, GCHandle>();

  public delegate void SwigDelegateIVideoStreamingUpdateListenerProxy_0(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// A static field keeps the delegate handed to native code reachable.
  /// </summary>
  private static SwigDelegateIVideoStreamingUpdateListenerProxy_0 swigDelegate0 = new SwigDelegateIVideoStreamingUpdateListenerProxy_0(SwigDirectorvideoStreamigUpdate);

  private void SwigDirectorConnect() {
    gch = GCHandle.Alloc(this, GCHandleType.Weak);
    // With no override there is no dictionary entry, so a callback finds nothing on the managed
    // side.
    if (SwigDerivedClassHasMethod("videoStreamigUpdate", swigMethodTypes0)) {
      bool lockTaken = false;
      try {
        Monitor.Enter(SwigGCHandleDict, ref lockTaken);
        SwigGCHandleDict.Add(swigCPtr.Handle, gch);
      }
      finally {
        if (lockTaken)
          Monitor.Exit(SwigGCHandleDict);
      }
    }
    NativeMethods.IVideoStreamingUpdateListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void swigRemoveHandle() {
    bool lockTaken = false;
    try {
      Monitor.Enter(SwigGCHandleDict, ref lockTaken);
      SwigGCHandleDict.Remove(swigCPtr.Handle);
    }
    finally {
      if (lockTaken)
        Monitor.Exit(SwigGCHandleDict);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = null;
    // Takes the first method with the same name and exact parameter types, whether public or not.
    foreach (MethodInfo candidate in GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
      if (candidate.Name != methodName) continue;
      ParameterInfo[] parameters = candidate.GetParameters();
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
    // The match must be declared by a subclass of this type.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IVideoStreamingUpdateListenerProxy));
    return hasDerivedMethod;
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(VideoStreamingUpdateEventProxy) };
  /// <summary>
  /// carg1 is the native listener pointer used as the dictionary key; the event wrapper does not
  /// own jarg2, so it never deletes the native event.
  /// </summary>
  private static void SwigDirectorvideoStreamigUpdate(IntPtr carg1, IntPtr jarg2) {
    IVideoStreamingUpdateListenerProxy obj = null;
    lock(SwigGCHandleDict) {
      // Pointers that were never registered, and listeners that have been collected (null Target),
      // are skipped.
      GCHandle handle;
      if (SwigGCHandleDict.TryGetValue(carg1, out handle))
        obj = (IVideoStreamingUpdateListenerProxy)handle.Target;
      if (obj != null)
        obj.videoStreamigUpdate(new VideoStreamingUpdateEventProxy(jarg2, false));
    }
  }

}

}
