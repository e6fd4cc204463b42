/*
 * Exposes a native vector of strings as a managed IEnumerable<string> that can be disposed. Each
 * read calls NativeMethods with the stored handle, then throws whatever exception
 * NativeMethods.ExceptionGuard has left pending. StringVectorVisionEnumerator fetches strings one
 * at a time by index through the indexer and checks Count again on each step. Dispose, whether
 * called directly or by the finalizer, deletes the native vector only when this wrapper owns it,
 * and then clears the handle.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CaptureParameters;
public class StringVectorVision : IDisposable, IEnumerable<string>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Ownership set here decides whether Dispose calls delete_StringVectorVision or only drops the
  /// handle.
  /// </summary>
  internal StringVectorVision(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper yields a zero handle rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef GetCPointer(StringVectorVision obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringVectorVision() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      // After the first Dispose the handle is zero, so later calls only repeat SuppressFinalize.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_StringVectorVision(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This keeps the finalizer from calling Dispose again after an explicit dispose.
      GC.SuppressFinalize(this);
    }
  }

  public string this[int index]  {
    get {
      return getitem(index);
    }
  }

  IEnumerator<string> IEnumerable<string>.GetEnumerator() {
    return new StringVectorVisionEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StringVectorVisionEnumerator(this);
  }

  public StringVectorVisionEnumerator GetEnumerator() {
    return new StringVectorVisionEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class StringVectorVisionEnumerator : System.Collections.Generic.IEnumerator<string>, IEnumerator {
    private StringVectorVision collectionRef;
    private int currentIndex;
    private object currentObject;

    public StringVectorVisionEnumerator(StringVectorVision collection) {
      collectionRef = collection;
      // Starting at -1 makes Current throw "Enumeration not started" until MoveNext succeeds once.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public string Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (string)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For an empty vector, Count is 0 and the test 0 < 0 fails at once, so a foreach loop runs
      // no iterations.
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

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// The wrapper owns the freshly created native vector.
  /// </summary>
  public StringVectorVision() : this(NativeMethods.new_StringVectorVision(), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  public uint size() {
    uint ret = NativeMethods.StringVectorVision_size(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public string getitem(int index) {
    // Each call returns a managed string for that index, and any native error surfaces only
    // through the pending check that follows.
    string ret = NativeMethods.StringVectorVision_getitem(swigCPtr, index);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public int Count {
    get {
      // The uint size is cast to int for the Count property.
      return (int)size();
    }
  }

}

}
