/*
 * Presents a native vector of imaging-property types as a read-only, enumerable C# collection.
 * Count and the indexer call size and getitem, which query the native vector through its handle
 * and convert the raw uint and int results. The nested enumerator walks indices from zero through
 * those two members, so each step makes native calls. Native memory is deleted on Dispose only
 * when the wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CaptureParameters;

#pragma warning disable 1591

public class ImagingPropertyTypeVector : IDisposable, IEnumerable<ImagingPropertyTypeProxy>{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ImagingPropertyTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(ImagingPropertyTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImagingPropertyTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ImagingPropertyTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No managed bounds check is made; the index goes straight to native getitem, and any failure
  /// surfaces only through ExceptionGuard.
  /// </summary>
  public ImagingPropertyTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<ImagingPropertyTypeProxy> IEnumerable<ImagingPropertyTypeProxy>.GetEnumerator() {
    return new ImagingPropertyTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ImagingPropertyTypeVectorEnumerator(this);
  }

  /// <summary>
  /// foreach picks this concretely typed GetEnumerator, so loops avoid the interface call.
  /// </summary>
  public ImagingPropertyTypeVectorEnumerator GetEnumerator() {
    return new ImagingPropertyTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class ImagingPropertyTypeVectorEnumerator : System.Collections.Generic.IEnumerator<ImagingPropertyTypeProxy>
        {
    private ImagingPropertyTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ImagingPropertyTypeVectorEnumerator(ImagingPropertyTypeVector collection) {
      collectionRef = collection;
      // -1 marks an enumeration not yet started; the first successful MoveNext advances it to 0.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ImagingPropertyTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // This compares against the Count read now, so it throws if the vector shrank below the
        // current index after MoveNext.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (ImagingPropertyTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is re-read on each step, so items added during enumeration are visited; the item is
      // fetched and cached here, so Current makes no native call.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Only the position is reset; the vector and its native memory stay alive.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = NativeMethods.ImagingPropertyTypeVector_size(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }


  public ImagingPropertyTypeVector() : this(NativeMethods.new_ImagingPropertyTypeVector(), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }


  public ImagingPropertyTypeProxy getitem(int index) {
    int ret = NativeMethods.ImagingPropertyTypeVector_getitem(swigCPtr, index);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    // The native int is cast straight to the enum, with no check that it names a defined member.
    return (ImagingPropertyTypeProxy)ret;
  }

}

#pragma warning restore 1591

}
