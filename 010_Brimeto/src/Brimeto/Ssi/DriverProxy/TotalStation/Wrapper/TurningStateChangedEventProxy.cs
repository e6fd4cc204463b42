/*
 * Wraps a native event that records a change of turning state. The managed object carries the
 * native pointer and whether it owns it. The constructor and getter pass the state as an integer
 * to and from NativeBridge and rethrow any exception a native callback queued. Dispose or the
 * finalizer deletes the native event only when it is owned.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
  using System;
  using System.Runtime.InteropServices;
  using App.Calibration;
  
  public class TurningStateChangedEventProxy : IDisposable
  {
    private HandleRef m_pWrapMe;
    
    protected bool swigCMemOwn;
    
    internal TurningStateChangedEventProxy(IntPtr instance, bool cMemoryOwn)
    {
      this.swigCMemOwn = cMemoryOwn;
      this.m_pWrapMe = new HandleRef(this, instance);
    }
    
    /// <summary>
    /// Null maps to a zero handle for native calls.
    /// </summary>
    internal static HandleRef GetHandle(TurningStateChangedEventProxy obj)
    {

      if (obj == null)
      {
        return new HandleRef(((TurningStateChangedEventProxy)null), IntPtr.Zero);
      }

      return obj.m_pWrapMe;
    }
    
    ~TurningStateChangedEventProxy()
    {
      
      this.Dispose();
    }
    
    /// <summary>
    /// Clearing the flag and zeroing the handle make repeated disposal a no-op.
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
            NativeBridge.delete_TurningStateChangedEventProxy(this.m_pWrapMe);
          }
          this.m_pWrapMe = new HandleRef(null, IntPtr.Zero);
        }
        
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Identity is the native address, not the managed reference.
    /// </summary>
    public override bool Equals(object obj)
    {
      IntPtr otherHandle;

      TurningStateChangedEventProxy other = obj as TurningStateChangedEventProxy;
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
    
    public override int GetHashCode()
    {
      return (int)this.m_pWrapMe.Handle.ToInt64();
    }
    
    /// <summary>
    /// The enum crosses the boundary as its integer value. The new native event is owned and
    /// deleted on Dispose.
    /// </summary>
    public TurningStateChangedEventProxy(TurningStateProxy turningState) : this(NativeBridge.new_TurningStateChangedEventProxy((int)turningState), true)
    {
      if (NativeBridge.ExceptionDispatcher.IsFaulted)
      {
        throw NativeBridge.ExceptionDispatcher.TakePendingException();
      }
    }
    
    /// <summary>
    /// The native integer is cast to TurningStateProxy unchecked, so a value with no named member
    /// still comes back as that raw number in the enum.
    /// </summary>
    public TurningStateProxy getTurningState()
    {
      int ret = NativeBridge.TurningStateChangedEventProxy_getTurningState(this.m_pWrapMe);
      if (NativeBridge.ExceptionDispatcher.IsFaulted)
      {
        throw NativeBridge.ExceptionDispatcher.TakePendingException();
      }
      return (TurningStateProxy)ret;
    }
  }
}
