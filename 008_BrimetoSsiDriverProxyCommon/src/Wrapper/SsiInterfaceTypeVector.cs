/*
 * Exposes a native vector of SsiInterfaceTypeProxy items as a managed collection with indexing,
 * Count and foreach, and has no members to add or change items. The indexer and Count forward to
 * getitem and size. Those pass the native pointer to BrimetoSsiCommonPINVOKE and rethrow any
 * pending native exception. The nested enumerator reads through the same indexer and Count, so
 * every step queries the native vector again. Only the parameterless constructor creates an owned
 * native vector; Dispose deletes it once and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class SsiInterfaceTypeVector : IEnumerable<SsiInterfaceTypeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SsiInterfaceTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SsiInterfaceTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SsiInterfaceTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_SsiInterfaceTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
    public SsiInterfaceTypeProxy this[int index]  
    {  
        get 
        {
          return getitem(index);
        }   
    }  

    /// <summary>
    /// Casts the native unsigned size to int; the enumerator reads Count on every MoveNext and
    /// every Current.
    /// </summary>
    public int Count 
    {  
        get 
        {
          return (int)size();
        }   
    }  

    /// <summary>
    /// Both interface implementations and the public GetEnumerator return the same enumerator type;
    /// the public overload lets foreach bind to it directly, without going through the interface.
    /// </summary>
    IEnumerator<SsiInterfaceTypeProxy> IEnumerable<SsiInterfaceTypeProxy>.GetEnumerator() {
        return new SsiInterfaceTypeVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
        return new SsiInterfaceTypeVectorEnumerator(this);
    }

    public SsiInterfaceTypeVectorEnumerator GetEnumerator() {
        return new SsiInterfaceTypeVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class SsiInterfaceTypeVectorEnumerator : IEnumerator<SsiInterfaceTypeProxy>, System.IDisposable {
      private SsiInterfaceTypeVector collectionRef;
        private int currentIndex;
        private object currentObject;
      /// <summary>
      /// Starts before the first element at index -1, so Current throws until MoveNext succeeds.
      /// </summary>
      public SsiInterfaceTypeVectorEnumerator(SsiInterfaceTypeVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
      }

      // Type-safe iterator Current
        public SsiInterfaceTypeProxy Current {
          get {
          if (currentIndex == -1) 
            throw new InvalidOperationException("Enumeration not started.");
          // Current returns the item read at the last successful move; this check throws only when
          // Count has since dropped to currentIndex or below, for example index 2 after the vector
          // shrank to 2 items.
          if (currentIndex > collectionRef.Count - 1)
            throw new InvalidOperationException("Enumeration finished.");
          return (SsiInterfaceTypeProxy)currentObject;
        }
        }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // With size 3, the index moves from -1 to 0, 1 and 2; at 2 the test 2+1 < 3 fails, so
        // MoveNext returns false and leaves both the index and the item unchanged.
        bool moveOkay = (currentIndex+1 < size) && (size != 0);
        if(moveOkay) {
          currentIndex++;
          // The item is fetched now, so Current returns this cached value even if the native
          // element changes later.
          currentObject = collectionRef[currentIndex];
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
      }
        /// <summary>
        /// Like Reset, Dispose only resets the position; it does not release the vector being
        /// enumerated.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
    }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.SsiInterfaceTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No index check is made here; the native getitem receives the index as given, and any exception
  /// it leaves pending is rethrown before the cast result is returned.
  /// </summary>
  public SsiInterfaceTypeProxy getitem(int index) {
    SsiInterfaceTypeProxy ret = (SsiInterfaceTypeProxy)BrimetoSsiCommonPINVOKE.SsiInterfaceTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SsiInterfaceTypeVector() : this(BrimetoSsiCommonPINVOKE.new_SsiInterfaceTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
