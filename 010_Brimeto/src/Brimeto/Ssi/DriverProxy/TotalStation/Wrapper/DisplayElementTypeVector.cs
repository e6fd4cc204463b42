namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class DisplayElementTypeVector : global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<DisplayElementTypeProxy>
{
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DisplayElementTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(DisplayElementTypeVector obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~DisplayElementTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.acy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public DisplayElementTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

	global::System.Collections.Generic.IEnumerator<DisplayElementTypeProxy> global::System.Collections.Generic.IEnumerable<DisplayElementTypeProxy>.GetEnumerator() {
		return new DisplayElementTypeVectorEnumerator(this);
	}
	global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
		return new DisplayElementTypeVectorEnumerator(this);
	}
  public DisplayElementTypeVectorEnumerator GetEnumerator() {
    return new DisplayElementTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class DisplayElementTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<DisplayElementTypeProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {
    private DisplayElementTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public DisplayElementTypeVectorEnumerator(DisplayElementTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public DisplayElementTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (DisplayElementTypeProxy)currentObject;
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
    uint ret = global::App.Calibration.NativeBridge.acv(swigCPtr);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public DisplayElementTypeProxy getitem(int index) {
    DisplayElementTypeProxy ret = (DisplayElementTypeProxy)global::App.Calibration.NativeBridge.acw(swigCPtr, index);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public DisplayElementTypeVector() : this(global::App.Calibration.NativeBridge.acx(), true) {
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
