/*
 * Wraps a native observation container in a disposable managed object that holds its pointer and
 * an ownership flag. Each constructor and getter calls into NativeBridge, then rethrows any
 * exception the native side queued. Disposal or finalization deletes the native object only when
 * this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
  using System;
  using System.Runtime.InteropServices;
  using App.Calibration;
  
  public class TSObservationContainerProxy : IDisposable
  {
    private HandleRef m_pWrapMe;
    
    /// <summary>
    /// When true, this wrapper must delete the native object. When false, another owner frees it
    /// and Dispose only forgets the pointer.
    /// </summary>
    protected bool swigCMemOwn;
    
    internal TSObservationContainerProxy(IntPtr instance, bool cMemoryOwn)
    {
      this.swigCMemOwn = cMemoryOwn;
      this.m_pWrapMe = new HandleRef(this, instance);
    }
    
    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    /// managed NullReferenceException.
    /// </summary>
    internal static HandleRef GetHandle(TSObservationContainerProxy obj)
    {

      if (obj == null)
      {
        return new HandleRef(((TSObservationContainerProxy)null), IntPtr.Zero);
      }

      return obj.m_pWrapMe;
    }
    
    ~TSObservationContainerProxy()
    {
      
      this.Dispose();
    }
    
    /// <summary>
    /// Ownership is cleared before the delete call and the handle is zeroed afterwards. A second
    /// Dispose, or the finalizer after an explicit Dispose, therefore finds a zero handle and does
    /// nothing.
    /// </summary>
    public virtual void Dispose()
    {
      lock(this)
      {
        if (this.m_pWrapMe.Handle != IntPtr.Zero)
        {
          
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            NativeBridge.delete_TSObservationContainerProxy(this.m_pWrapMe);
          }
          this.m_pWrapMe = new HandleRef(null, IntPtr.Zero);
        }
        
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Two wrappers are equal when they point at the same native address, even if they are separate
    /// managed objects.
    /// </summary>
    public override bool Equals(object obj)
    {
      IntPtr otherHandle;

      TSObservationContainerProxy other = obj as TSObservationContainerProxy;
      if (other == null)
      {
        return false;
      }
      else
      {
        otherHandle = other.m_pWrapMe.Handle;
      }

      bool same = ((long)otherHandle == (long)this.m_pWrapMe.Handle);

      return same;
    }
    
    /// <summary>
    /// Truncates the native address to 32 bits. Equal addresses still give equal hashes, which
    /// keeps GetHashCode consistent with Equals.
    /// </summary>
    public override int GetHashCode()
    {
      return (int)this.m_pWrapMe.Handle.ToInt64();
    }
    
    /// <summary>
    /// The native constructor runs first, through the chained constructor. Only then is the pending
    /// exception checked, so a native failure surfaces here as a thrown managed exception.
    /// </summary>
    public TSObservationContainerProxy(IObservationVector observations) : this(NativeBridge.new_TSObservationContainerProxy__SWIG_0(IObservationVector.GetHandle(observations)), true)
    {
      if (NativeBridge.ExceptionDispatcher.IsFaulted)
      {
        throw NativeBridge.ExceptionDispatcher.TakePendingException();
      }
    }
    
    public TSObservationContainerProxy() : this(NativeBridge.new_TSObservationContainerProxy__SWIG_1(), true)
    {
      if (NativeBridge.ExceptionDispatcher.IsFaulted)
      {
        throw NativeBridge.ExceptionDispatcher.TakePendingException();
      }
    }
    
    public IObservationVector getObservations()
    {
      // The returned vector is wrapped as an owner, so disposing it deletes that native vector
      // independently of this container.
      IObservationVector ret = new IObservationVector(NativeBridge.TSObservationContainerProxy_getObservations(this.m_pWrapMe), true);
      if (NativeBridge.ExceptionDispatcher.IsFaulted)
      {
        throw NativeBridge.ExceptionDispatcher.TakePendingException();
      }
      return ret;
    }
    
    /// <summary>
    /// Passing null copies from a zero pointer, because GetHandle maps null to a zero handle.
    /// </summary>
    public TSObservationContainerProxy(TSObservationContainerProxy copyMe) : this(NativeBridge.new_TSObservationContainerProxy__SWIG_2(TSObservationContainerProxy.GetHandle(copyMe)), true)
    {
      if (NativeBridge.ExceptionDispatcher.IsFaulted)
      {
        throw NativeBridge.ExceptionDispatcher.TakePendingException();
      }
    }
  }
}
