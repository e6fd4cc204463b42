/*
 * Presents a native vector of turn-to feature types as a read-only, enumerable .NET collection.
 * Count and the indexer each call the native size and getitem functions. Each call checks for an
 * exception queued by a native callback, and getitem converts the native integer into the
 * TurnToFeatureTypeProxy enum. The nested enumerator walks the vector by index over those calls,
 * and Dispose frees the native vector only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using App.Calibration;
  
  public class TurnToFeatureTypeVector : global::System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.TurnToFeatureTypeProxy>,
  
  global::System.Collections.IEnumerable
  {
    /// <summary>
    /// Zeroed by Dispose. Later calls then pass a null pointer to the native functions.
    /// </summary>
    private HandleRef m_pWrapMe;
    
    protected bool swigCMemOwn;
    
    internal TurnToFeatureTypeVector(IntPtr instance, bool cMemoryOwn)
    {
      this.swigCMemOwn = cMemoryOwn;
      this.m_pWrapMe = new HandleRef(this, instance);
    }
    
    internal static HandleRef GetHandle(TurnToFeatureTypeVector obj)
    {

      if (obj == null)
      {
        return new HandleRef(((TurnToFeatureTypeVector)null), IntPtr.Zero);
      }

      return obj.m_pWrapMe;
    }
    
    ~TurnToFeatureTypeVector()
    {
      
      this.Dispose();
    }
    
    public virtual void Dispose()
    {
      lock(this)
      {
        if (this.m_pWrapMe.Handle != IntPtr.Zero)
        {
          
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            NativeBridge.delete_TurnToFeatureTypeVector(this.m_pWrapMe);
          }
          this.m_pWrapMe = new HandleRef(null, IntPtr.Zero);
        }
        
        GC.SuppressFinalize(this);
      }
    }
    
    /// <summary>
    /// Tracks a position, starting at -1, and caches the item read at the last successful MoveNext,
    /// so Current does not call into native code again.
    /// </summary>
    public sealed class TurnToFeatureTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.TurnToFeatureTypeProxy>, global::System.IDisposable, global::System.Collections.IEnumerator
    {
      private TurnToFeatureTypeVector collectionRef;
      private int currentIndex;
      private object currentObject;
      
      public TurnToFeatureTypeVectorEnumerator(TurnToFeatureTypeVector collection)
      {
        this.collectionRef = collection;
        this.currentIndex = -1;
        this.currentObject = null;
      }
      
      public TurnToFeatureTypeProxy Current
      {
        get
        {
          // Before the first MoveNext the index is -1, so Current refuses to return anything.
          if (currentIndex == -1)
          {
            throw new System.InvalidOperationException("Enumeration not started.");
          }

          // Count is read from native code again here. This branch fires only if the vector now
          // holds fewer items than the current position needs.
          if (currentIndex > this.collectionRef.Count - 1)
          {
            throw new System.InvalidOperationException("Enumeration finished.");
          }
          return (TurnToFeatureTypeProxy)currentObject;
        }
      }
      
      object System.Collections.IEnumerator.Current
      {
        get
        {
          return (object)Current;
        }
      }
      
      /// <summary>
      /// Size is read afresh on every step. Example with two items: -1 moves to 0 and returns true,
      /// 0 moves to 1 and returns true, then 1+1&lt;2 fails and false comes back with the index
      /// left on the last item.
      /// </summary>
      public bool MoveNext() 
      {
        int size = this.collectionRef.Count;

        bool moveOkay = (this.currentIndex + 1 < size);

        if (moveOkay)
        {
          this.currentIndex++;
          this.currentObject = this.collectionRef[this.currentIndex];
        }

        return moveOkay;
      }
      
      public void Reset()
      {
        this.currentIndex = -1;
        this.currentObject = null;
      }
      
      /// <summary>
      /// Disposing only rewinds the enumerator; the vector and its native memory are untouched.
      /// </summary>
      public void Dispose()
      {
        this.currentIndex = -1;
        this.currentObject = null;
      }
    }
    
    public TurnToFeatureTypeProxy this[int index]
    {
      get
      {
        return getitem(index);
      }
    }
    
    /// <summary>
    /// Narrows the native unsigned size to int; each read is a native call.
    /// </summary>
    public int Count
    {
      get
      {
        return (int)size();
      }
    }

    System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.TurnToFeatureTypeProxy> System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.TurnToFeatureTypeProxy>.GetEnumerator()
    {
      return new TurnToFeatureTypeVector.TurnToFeatureTypeVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
    {
      return new TurnToFeatureTypeVector.TurnToFeatureTypeVectorEnumerator(this);
    }

    /// <summary>
    /// A foreach over this type binds to this public method, so it gets the concrete enumerator
    /// rather than the interface one.
    /// </summary>
    public TurnToFeatureTypeVector.TurnToFeatureTypeVectorEnumerator GetEnumerator()
    {
      return new TurnToFeatureTypeVector.TurnToFeatureTypeVectorEnumerator(this);
    }
    
    public uint size()
    {
      uint ret = NativeBridge.TurnToFeatureTypeVector_size(this.m_pWrapMe);
      if (NativeBridge.ExceptionDispatcher.IsFaulted)
      {
        throw NativeBridge.ExceptionDispatcher.TakePendingException();
      }
      return ret;
    }
    
    /// <summary>
    /// The native call returns a plain integer, which is cast straight to the enum without a range
    /// check. An index outside the vector is left to the native side to report through the
    /// pending-exception path.
    /// </summary>
    public TurnToFeatureTypeProxy getitem(int index)
    {
      int ret = NativeBridge.TurnToFeatureTypeVector_getitem(this.m_pWrapMe, index);
      if (NativeBridge.ExceptionDispatcher.IsFaulted)
      {
        throw NativeBridge.ExceptionDispatcher.TakePendingException();
      }
      return (TurnToFeatureTypeProxy)ret;
    }
    
    /// <summary>
    /// Creates an empty native vector that this wrapper owns and deletes on Dispose.
    /// </summary>
    public TurnToFeatureTypeVector() : this(NativeBridge.new_TurnToFeatureTypeVector(), true)
    {
      if (NativeBridge.ExceptionDispatcher.IsFaulted)
      {
        throw NativeBridge.ExceptionDispatcher.TakePendingException();
      }
    }
  }
}
