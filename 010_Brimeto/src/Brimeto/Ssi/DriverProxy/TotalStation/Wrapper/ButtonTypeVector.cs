namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ButtonTypeVector : global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<ButtonTypeProxy>
{
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ButtonTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(ButtonTypeVector obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ButtonTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.adc(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ButtonTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

	global::System.Collections.Generic.IEnumerator<ButtonTypeProxy> global::System.Collections.Generic.IEnumerable<ButtonTypeProxy>.GetEnumerator() {
		return new ButtonTypeVectorEnumerator(this);
	}
	global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
		return new ButtonTypeVectorEnumerator(this);
	}
  public ButtonTypeVectorEnumerator GetEnumerator() {
    return new ButtonTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class ButtonTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<ButtonTypeProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {
    private ButtonTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public ButtonTypeVectorEnumerator(ButtonTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ButtonTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (ButtonTypeProxy)currentObject;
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
    uint ret = global::App.Calibration.NativeBridge.acz(swigCPtr);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public ButtonTypeProxy getitem(int index) {
    ButtonTypeProxy ret = (ButtonTypeProxy)global::App.Calibration.NativeBridge.ada(swigCPtr, index);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public ButtonTypeVector() : this(global::App.Calibration.NativeBridge.adb(), true) {
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
