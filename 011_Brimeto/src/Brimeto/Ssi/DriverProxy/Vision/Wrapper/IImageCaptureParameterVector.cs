/*
 * Wraps a native vector of capture-parameter objects as a read-only .NET collection. The wrapper
 * holds the native pointer and an ownership flag, and Dispose, whether called directly or from the
 * finalizer, deletes the native vector only when it is owned. Count and the indexer each make a
 * native call. The nested enumerator walks indices 0 to Count-1 through the indexer, so items are
 * fetched one at a time as it advances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
  
  public class IImageCaptureParameterVector : IEnumerable<IImageCaptureParameterProxy> {
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native vector; Dispose clears it before
    /// deleting, so a second call such as the finalizer cannot delete twice.
    /// </summary>
    protected bool swigCMemOwn;
    
    internal IImageCaptureParameterVector(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while a native
      // call is using the pointer.
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef GetCPtr(IImageCaptureParameterVector obj) {
      // A null wrapper maps to a zero handle instead of throwing, so null can be passed through to
      // native code.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~IImageCaptureParameterVector() {
      Dispose();
    }
    
    public virtual void Dispose() {
      // The lock stops an explicit Dispose and the finalizer from running the delete path
      // together; after the handle is zeroed, later calls only suppress finalization.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CaptureParameters.NativeMethods.delete_IImageCaptureParameterVector(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public IImageCaptureParameterProxy this[int index]  {
      get {
        return getitem(index);
      }
    }

    public int Count {
      get {
        // The native size is unsigned and is cast to int here; the enumerator rereads it on every
        // MoveNext.
        return (int)size();
      }
    }

    System.Collections.Generic.IEnumerator<IImageCaptureParameterProxy> System.Collections.Generic.IEnumerable<IImageCaptureParameterProxy>.GetEnumerator() {
      return new IImageCaptureParameterVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new IImageCaptureParameterVectorEnumerator(this);
    }

    public IImageCaptureParameterVectorEnumerator GetEnumerator() {
      return new IImageCaptureParameterVectorEnumerator(this);
    }

    public sealed class IImageCaptureParameterVectorEnumerator : System.Collections.Generic.IEnumerator<IImageCaptureParameterProxy>, System.Collections.IEnumerator {
      private IImageCaptureParameterVector collectionRef;
      private int currentIndex;
      private object currentObject;
      
      public IImageCaptureParameterVectorEnumerator(IImageCaptureParameterVector collection) {
        collectionRef = collection;
        // Index -1 means before the first item, and Current throws until MoveNext succeeds.
        currentIndex = -1;
        currentObject = null;
      }

      public IImageCaptureParameterProxy Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > collectionRef.Count - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          return (IImageCaptureParameterProxy)currentObject;
        }
      }

      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // For a vector of 2 items, the index goes from -1 to 0, then to 1; the third call finds 2
        // < 2 false, returns false and leaves the index at 1.
        bool moveOkay = (currentIndex + 1 < size) ? true : false;
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];}
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;}

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }
    public uint size() {
      uint ret = global::CaptureParameters.NativeMethods.IImageCaptureParameterVector_size(swigCPtr);
      // After the native call the guard is checked, and any pending exception is taken and thrown
      // here, so a native error surfaces as a managed exception instead of a returned value.
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }

    public IImageCaptureParameterProxy getitem(int index) {
      IntPtr cPtr = global::CaptureParameters.NativeMethods.IImageCaptureParameterVector_getitem(swigCPtr, index);
      // Items are wrapped as non-owning, so disposing an item proxy never deletes the element
      // itself.
      IImageCaptureParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IImageCaptureParameterProxy(cPtr, false);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }

    /// <summary>
    /// Creates a fresh native vector and takes ownership of it, so Dispose or the finalizer deletes
    /// it.
    /// </summary>
    public IImageCaptureParameterVector() : this(global::CaptureParameters.NativeMethods.new_IImageCaptureParameterVector(), true) {
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    }
    
  }
  
}
