/*
 * Wraps a native vector of green high-power laser mode proxies and exposes it as a read-only
 * enumerable with a count and an indexer. Count and the indexer call GetSize and getitem, which
 * forward to NativeBridge and throw any error recorded in ExceptionDispatcher. The nested
 * enumerator reads the live Count on every step and does not detect modification. The handle and
 * ownership handling matches the other vector wrappers: Dispose frees the native vector only when
 * owned and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

/**
 * dotnet binding to GreenHighPowerLaserModeVector
 */
public class GreenHighPowerLaserModeVector : IDisposable, IEnumerable<GreenHighPowerLaserModeProxy> {
  /// <summary>
  /// Native pointer used by GetSize and getitem; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GreenHighPowerLaserModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(GreenHighPowerLaserModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GreenHighPowerLaserModeVector() {
    Dispose();
  }

   /// <summary>
   /// Clears ownership before the native free so a repeated Dispose cannot free the vector twice.
   /// </summary>
   public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.GreenHighPowerLaserModeVector_Dispose(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    #region C# Generic code to make GreenHighPowerLaserModeVector a read-only enumerable for C# users.
    public GreenHighPowerLaserModeProxy this[int index] {
      get {
        return getitem(index);
      }
    }

    public int Count {
      get {
        return (int)GetSize();
      }
    }

    System.Collections.Generic.IEnumerator<GreenHighPowerLaserModeProxy> System.Collections.Generic.IEnumerable<GreenHighPowerLaserModeProxy>.GetEnumerator() {
      return new GreenHighPowerLaserModeVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new GreenHighPowerLaserModeVectorEnumerator(this);
    }

    public GreenHighPowerLaserModeVectorEnumerator GetEnumerator() {
      return new GreenHighPowerLaserModeVectorEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class GreenHighPowerLaserModeVectorEnumerator : System.Collections.Generic.IEnumerator<GreenHighPowerLaserModeProxy> {
        private GreenHighPowerLaserModeVector collectionRef;
        private int currentIndex;
        private object currentObject;

        public GreenHighPowerLaserModeVectorEnumerator(GreenHighPowerLaserModeVector collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
        }

        // Type-safe iterator Current
        public GreenHighPowerLaserModeProxy Current {
            // The end check uses the live Count, so a shrinking vector can turn a valid position
            // into "Enumeration finished."
            get {
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                if (currentIndex > collectionRef.Count - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                return (GreenHighPowerLaserModeProxy)currentObject;
            }
        }

        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator.Current {
           get {
                return Current;
            }
        }

        /// <summary>
        /// Returns false once the index reaches the live count; on failure it leaves currentObject
        /// as it was.
        /// </summary>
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
    #endregion

  public uint GetSize() {
    uint ret = NativeBridge.GreenHighPowerLaserModeVector_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The native result is cast directly to the proxy type rather than being wrapped from a pointer.
  /// </summary>
  public GreenHighPowerLaserModeProxy getitem(int index) {
    GreenHighPowerLaserModeProxy ret = (GreenHighPowerLaserModeProxy)NativeBridge.GreenHighPowerLaserModeVector_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates a new empty native vector owned by this wrapper.
  /// </summary>
  public GreenHighPowerLaserModeVector() : this(NativeBridge.new_GreenHighPowerLaserModeVector__SWIG_0(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
