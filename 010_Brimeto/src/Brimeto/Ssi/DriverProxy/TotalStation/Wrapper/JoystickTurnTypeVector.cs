namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using App.Calibration;

/// <summary>
/// Read-only managed view of a native vector of joystick turn types; elements are read one at a
/// time through native calls.
/// </summary>
public class JoystickTurnTypeVector : IDisposable, IEnumerable<JoystickTurnTypeProxy> {
    /// <summary>
    /// Enumerator used to iterate the <see cref="JoystickTurnTypeVector"/> collection.
    /// </summary>
    public sealed class JoystickTurnTypeVectorEnumerator : 
        IEnumerator<JoystickTurnTypeProxy>
    {
        private JoystickTurnTypeVector collectionRef;
        private int currentIndex;
        private object currentObject;

        /// <summary>
        /// Initializes a new instance of <see cref="JoystickTurnTypeVectorEnumerator"/> for the specified <see cref="JoystickTurnTypeVector"/> collection.
        /// </summary>
        /// <param name="collection"><see cref="JoystickTurnTypeVector"/> collection to be iterated.</param>
        public JoystickTurnTypeVectorEnumerator(JoystickTurnTypeVector collection) {
            collectionRef = collection;
            // An index of -1 means before the first element, so Current throws until MoveNext
            // succeeds.
            currentIndex = -1;
            currentObject = null;
        }

        /// <summary>
        /// <see cref="IEnumerator{T}"/> Type-safe Current property
        /// </summary>
        public JoystickTurnTypeProxy Current {
            get {
                if (currentIndex == -1)
                    throw new InvalidOperationException("Enumeration not started.");
                // Count is read again on each access, so a change in the native size can make
                // Current throw even after a successful MoveNext.
                if (currentIndex > collectionRef.Count - 1)
                    throw new InvalidOperationException("Enumeration finished.");
                return (JoystickTurnTypeProxy)currentObject;
            }
        }

        /// <summary>
        /// Non-generic <see cref="System.Collections.IEnumerator"/> which delegates to 
        ///  the type-safe Current property
        /// </summary>
        object System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }

        /// <summary>
        /// Delegate for <see cref="IEnumerator{T}.MoveNext"/>
        /// </summary>
        public bool MoveNext() {
            // The size is read from native code on every step instead of being cached, so a vector
            // that shrinks ends the loop early. For an empty vector this returns false at once.
            int size = collectionRef.Count;
            bool moveOkay = (currentIndex + 1 < size);
            if (moveOkay) {
                currentIndex++;
                // The element is fetched and cached here, so repeated Current reads do not call
                // native code.
                currentObject = collectionRef[currentIndex];
            }
            return moveOkay;
        }

        /// <summary>
        /// Resets the enumerator to its initial state i.e. before the beginning
        /// of the collection.
        /// </summary>
        public void Reset() {
            currentIndex = -1;
            currentObject = null;
        }

        /// <summary>
        /// Dispose is required to implement interface IDispose.
        /// </summary>
        public void Dispose() {
            // Dispose only resets the position; the enumerator holds no native resource of its
            // own.
            currentIndex = -1;
            currentObject = null;
        }
    }
  internal JoystickTurnTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(JoystickTurnTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JoystickTurnTypeVector() 
  {
    Dispose();
  }

  /// <summary>
  /// Deletes the native vector only when owned, and clears the handle so the finalizer and repeated
  /// calls are harmless.
  /// </summary>
  public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            NativeBridge.delete_JoystickTurnTypeVector(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
  }

    /// <summary>
    /// Type-safe indexer property.  Allows syntax like
    ///     JoystickTurnTypeProxy ft = foo[1];
    /// </summary>
    public JoystickTurnTypeProxy this[int index] {
        get {
            return getitem(index);
        }
    }

    /// <summary>
    /// <see cref="IEnumerable"/> non-generic method.  If you need type-safe
    ///  use <see cref="GetEnumerator()"/> instead.
    /// </summary>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return new JoystickTurnTypeVectorEnumerator(this);
    }

    /// <summary>
    /// Type-safe enumerator
    /// Note that the underlying C++ collection doesn't directly support this
    /// enumeration scheme (with MoveNext(), Current, Reset(), etc.) and is
    /// therefore implemented C# side.
    /// </summary>
    /// <returns><see cref="IEnumerable"/> enumerator</returns>
    /// <seealso cref="IEnumerable.GetEnumerator"/>
    public JoystickTurnTypeVectorEnumerator GetEnumerator() {
        return new JoystickTurnTypeVectorEnumerator(this);
    }

    public int Count {
        get {
            // The native size is unsigned; a value above int.MaxValue wraps to a negative count in
            // the default unchecked context.
            return (int) size();
        }
    }

    System.Collections.Generic.IEnumerator<JoystickTurnTypeProxy> System.Collections.Generic.IEnumerable<JoystickTurnTypeProxy>.GetEnumerator() {
        return new JoystickTurnTypeVectorEnumerator(this);
    }

  public uint size() {
    uint ret = NativeBridge.JoystickTurnTypeVector_size(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public JoystickTurnTypeProxy getitem(int index) {
    // Bounds are checked on the native side, and a failure comes back as the pending exception
    // rethrown below.
    JoystickTurnTypeProxy ret = (JoystickTurnTypeProxy)NativeBridge.JoystickTurnTypeVector_getitem(swigCPtr, index);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns and frees on Dispose.
  /// </summary>
  public JoystickTurnTypeVector() : this(NativeBridge.new_JoystickTurnTypeVector(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
}

}
