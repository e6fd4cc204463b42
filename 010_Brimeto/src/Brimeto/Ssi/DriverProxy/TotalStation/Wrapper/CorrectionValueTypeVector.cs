namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class CorrectionValueTypeVector : global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<CorrectionValueTypeProxy>
{
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CorrectionValueTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(CorrectionValueTypeVector obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~CorrectionValueTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.acu(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public CorrectionValueTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

	global::System.Collections.Generic.IEnumerator<CorrectionValueTypeProxy> global::System.Collections.Generic.IEnumerable<CorrectionValueTypeProxy>.GetEnumerator() {
		return new CorrectionValueTypeVectorEnumerator(this);
	}
	global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
		return new CorrectionValueTypeVectorEnumerator(this);
	}
  public CorrectionValueTypeVectorEnumerator GetEnumerator() {
    return new CorrectionValueTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class CorrectionValueTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<CorrectionValueTypeProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {
    private CorrectionValueTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public CorrectionValueTypeVectorEnumerator(CorrectionValueTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public CorrectionValueTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (CorrectionValueTypeProxy)currentObject;
      }
    }

    // Type-safe iterator Current for IEnumerator
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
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

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = global::App.Calibration.NativeBridge.acr(swigCPtr);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public CorrectionValueTypeProxy getitem(int index) {
    CorrectionValueTypeProxy ret = (CorrectionValueTypeProxy)global::App.Calibration.NativeBridge.acs(swigCPtr, index);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public CorrectionValueTypeVector() : this(global::App.Calibration.NativeBridge.act(), true) {
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
