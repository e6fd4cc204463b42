/*
 * Lets the native total-station library hand failures, strings and measurement errors to managed
 * code through callbacks. At type initialization the nested callback classes register delegates
 * with the native library. When native code reports an error, one of those delegates builds the
 * matching .NET exception and parks it in ExceptionDispatcher as a per-thread pending exception.
 * Each managed wrapper call then checks ExceptionDispatcher.IsFaulted after the native call
 * returns and throws what TakePendingException hands back. The exception is raised only once
 * control is back in managed code.
 */
namespace App.Calibration
{
  using System;
  using System.Runtime.InteropServices;
  
  internal partial class NativeBridge
  {
    /// <summary>
    /// These two initializers create an instance of ExceptionCallbacks and of StringCallbacks. That
    /// runs their static constructors, so their callbacks are registered with the native library as
    /// part of NativeBridge's own type initialization.
    /// </summary>
    protected static ExceptionCallbacks ExceptionRegistry = new ExceptionCallbacks();
    protected static StringCallbacks StringRegistry = new StringCallbacks();
    private static MeasurementCallbacks s_MeasurementRegistry = new MeasurementCallbacks();
    
    public NativeBridge()
    {
    }
    
    /// <summary>
    /// Holds one delegate per exception kind the native side can report. Each handler turns a
    /// native error message into the matching .NET exception and queues it through
    /// ExceptionDispatcher.
    /// </summary>
    protected class ExceptionCallbacks
    {
      /// <summary>
      /// The delegates live in static fields because the native library keeps only function
      /// pointers to them. If the garbage collector reclaimed a delegate, later callbacks through
      /// that pointer would have nothing valid to call.
      /// </summary>
      private static ExceptionCallback s_ApplicationDelegate;
      private static ExceptionCallback s_ArithmeticDelegate;
      private static ExceptionCallback s_DivideByZeroDelegate;
      private static ExceptionCallback s_IndexOutOfRangeDelegate;
      private static ExceptionCallback s_InvalidCastDelegate;
      private static ExceptionCallback s_InvalidOperationDelegate;
      private static ExceptionCallback s_IODelegate;
      private static ExceptionCallback s_NullReferenceDelegate;
      private static ExceptionCallback s_OutOfMemoryDelegate;
      private static ExceptionCallback s_OverflowDelegate;
      private static ExceptionCallback s_SystemDelegate;
      private static ArgumentExceptionCallback s_ArgumentDelegate;
      private static ArgumentExceptionCallback s_ArgumentNullDelegate;
      private static ArgumentExceptionCallback s_ArgumentOutOfRangeDelegate;
      
      /// <summary>
      /// Arguments are matched by position, so their order must follow the native entry point's
      /// parameter order exactly, one exception kind per slot.
      /// </summary>
      [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "SWIGRegisterExceptionCallbacks_BrimetoSsiTotalStation")]
      public static extern void RegisterExceptionCallbacks(ExceptionCallback applicationDelegate, ExceptionCallback arithmeticDelegate, ExceptionCallback divideByZeroDelegate, ExceptionCallback indexOutOfRangeDelegate, ExceptionCallback invalidCastDelegate, ExceptionCallback invalidOperationDelegate, ExceptionCallback ioDelegate, ExceptionCallback nullReferenceDelegate, ExceptionCallback outOfMemoryDelegate, ExceptionCallback overflowDelegate, ExceptionCallback systemDelegate);

      [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiTotalStation")]
      public static extern void RegisterExceptionArgumentCallbacks(ArgumentExceptionCallback argumentDelegate, ArgumentExceptionCallback argumentNullDelegate, ArgumentExceptionCallback argumentOutOfRangeDelegate);

      /// <summary>
      /// Every SetPending handler first takes the exception already pending on this thread and
      /// nests it as the inner exception. This also empties the slot, so SetPendingException
      /// accepts the new one. Example: two errors during one native call set A, then wrap A inside
      /// B, leaving only B pending.
      /// </summary>
      private static void SetPendingApplicationException(string message)
      {
        ExceptionDispatcher.SetPendingException(new System.ApplicationException(message, ExceptionDispatcher.TakePendingException()));
      }

      private static void SetPendingArithmeticException(string message)
      {
        ExceptionDispatcher.SetPendingException(new System.ArithmeticException(message, ExceptionDispatcher.TakePendingException()));
      }

      private static void SetPendingDivideByZeroException(string message)
      {
        ExceptionDispatcher.SetPendingException(new System.DivideByZeroException(message, ExceptionDispatcher.TakePendingException()));
      }

      private static void SetPendingIndexOutOfRangeException(string message)
      {
        ExceptionDispatcher.SetPendingException(new System.IndexOutOfRangeException(message, ExceptionDispatcher.TakePendingException()));
      }

      private static void SetPendingInvalidCastException(string message)
      {
        ExceptionDispatcher.SetPendingException(new System.InvalidCastException(message, ExceptionDispatcher.TakePendingException()));
      }

      private static void SetPendingInvalidOperationException(string message)
      {
        ExceptionDispatcher.SetPendingException(new System.InvalidOperationException(message, ExceptionDispatcher.TakePendingException()));
      }

      private static void SetPendingIOException(string message)
      {
        ExceptionDispatcher.SetPendingException(new System.IO.IOException(message, ExceptionDispatcher.TakePendingException()));
      }

      private static void SetPendingNullReferenceException(string message)
      {
        ExceptionDispatcher.SetPendingException(new System.NullReferenceException(message, ExceptionDispatcher.TakePendingException()));
      }

      private static void SetPendingOutOfMemoryException(string message)
      {
        ExceptionDispatcher.SetPendingException(new System.OutOfMemoryException(message, ExceptionDispatcher.TakePendingException()));
      }

      private static void SetPendingOverflowException(string message)
      {
        ExceptionDispatcher.SetPendingException(new System.OverflowException(message, ExceptionDispatcher.TakePendingException()));
      }

      private static void SetPendingSystemException(string message)
      {
        ExceptionDispatcher.SetPendingException(new System.SystemException(message, ExceptionDispatcher.TakePendingException()));
      }

      private static void SetPendingArgumentException(string message, string paramName)
      {
        ExceptionDispatcher.SetPendingException(new System.ArgumentException(message, paramName, ExceptionDispatcher.TakePendingException()));
      }

      /// <summary>
      /// ArgumentNullException has no constructor that takes a parameter name, a message and an
      /// inner exception together. So the taken exception's message is appended to the text
      /// instead, and its stack and type are dropped.
      /// </summary>
      private static void SetPendingArgumentNullException(string message, string paramName)
      {
        
        System.Exception inner = ExceptionDispatcher.TakePendingException();

        if (inner != null)
        {
          message += " Inner Exception: " + inner.Message;
        }

        ExceptionDispatcher.SetPendingException(new System.ArgumentNullException(paramName, message));
      }

      /// <summary>
      /// Uses the same approach as the null-argument handler, for the same constructor reason: the
      /// inner exception survives only as text in the message.
      /// </summary>
      private static void SetPendingArgumentOutOfRangeException(string message, string paramName)
      {
        
        System.Exception inner = ExceptionDispatcher.TakePendingException();

        if (inner != null)
        {
          message += " Inner Exception: " + inner.Message;
        }

        ExceptionDispatcher.SetPendingException(new System.ArgumentOutOfRangeException(paramName, message));
      }
      
      /// <summary>
      /// All fourteen delegates are assigned before either registration call, so the native side
      /// never receives an unset delegate.
      /// </summary>
      static ExceptionCallbacks()
      {
        s_ApplicationDelegate = new ExceptionCallback(SetPendingApplicationException);
        s_ArithmeticDelegate = new ExceptionCallback(SetPendingArithmeticException);
        s_DivideByZeroDelegate = new ExceptionCallback(SetPendingDivideByZeroException);
        s_IndexOutOfRangeDelegate = new ExceptionCallback(SetPendingIndexOutOfRangeException);
        s_InvalidCastDelegate = new ExceptionCallback(SetPendingInvalidCastException);
        s_InvalidOperationDelegate = new ExceptionCallback(SetPendingInvalidOperationException);
        s_IODelegate = new ExceptionCallback(SetPendingIOException);
        s_NullReferenceDelegate = new ExceptionCallback(SetPendingNullReferenceException);
        s_OutOfMemoryDelegate = new ExceptionCallback(SetPendingOutOfMemoryException);
        s_OverflowDelegate = new ExceptionCallback(SetPendingOverflowException);
        s_SystemDelegate = new ExceptionCallback(SetPendingSystemException);
        s_ArgumentDelegate = new ArgumentExceptionCallback(SetPendingArgumentException);
        s_ArgumentNullDelegate = new ArgumentExceptionCallback(SetPendingArgumentNullException);
        s_ArgumentOutOfRangeDelegate = new ArgumentExceptionCallback(SetPendingArgumentOutOfRangeException);
        RegisterExceptionCallbacks(s_ApplicationDelegate, s_ArithmeticDelegate, s_DivideByZeroDelegate, s_IndexOutOfRangeDelegate, s_InvalidCastDelegate, s_InvalidOperationDelegate, s_IODelegate, s_NullReferenceDelegate, s_OutOfMemoryDelegate, s_OverflowDelegate, s_SystemDelegate);
        RegisterExceptionArgumentCallbacks(s_ArgumentDelegate, s_ArgumentNullDelegate, s_ArgumentOutOfRangeDelegate);
      }
      
      public ExceptionCallbacks()
      {
      }
      
      /// <summary>
      /// The native side passes one message string; the argument variants also pass the parameter
      /// name.
      /// </summary>
      public delegate void ExceptionCallback(string paramString);
      public delegate void ArgumentExceptionCallback(string message, string paramName);
    }
    
    /// <summary>
    /// Moves exceptions raised inside native callbacks across to the managed caller. The exception
    /// is stored here during the callback and thrown by the wrapper after the native call returns.
    /// </summary>
    public class ExceptionDispatcher
    {
      /// <summary>
      /// ThreadStatic gives each thread its own pending slot. lockCount is an ordinary static
      /// shared by all threads, counting pending exceptions process-wide and changed only under the
      /// lock on typeof(NativeBridge).
      /// </summary>
      [ThreadStatic]
      private static System.Exception s_PendingException;
      private static int lockCount;
      
      /// <summary>
      /// True only when this thread has an exception waiting and the shared count is above zero.
      /// Wrappers test this right after each native call.
      /// </summary>
      public static bool IsFaulted
      {
        get
        {
          return s_PendingException != null && lockCount > 0;
        }
      }
      
      /// <summary>
      /// This thread may hold at most one pending exception. If one is still waiting, the new one
      /// is refused with an ApplicationException, with the new exception as its inner exception.
      /// The stored exception is left in place and lockCount is not raised.
      /// </summary>
      public static void SetPendingException(System.Exception e)
      {
        if (s_PendingException != null)
        {
          throw new System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + s_PendingException.ToString() + ")", e);
        }

        s_PendingException = e;

        lock(typeof(NativeBridge))
        {
          lockCount++;
        }
      }

      /// <summary>
      /// Returns null and changes nothing when no exception is pending. Otherwise it clears the
      /// slot and lowers the count by one, so a second call returns null.
      /// </summary>
      public static System.Exception TakePendingException()
      {
        System.Exception result = null;

        if (lockCount > 0 && s_PendingException != null)
        {
          result = s_PendingException;
          s_PendingException = null;

          lock(typeof(NativeBridge))
          {
            lockCount--;
          }
        }

        return result;
      }
      
      public ExceptionDispatcher()
      {
      }
    }
    
    /// <summary>
    /// Registers a string delegate that the native library calls to turn a native string into a
    /// managed one.
    /// </summary>
    protected class StringCallbacks
    {
      private static StringCallback s_WrapStringCallback;
      
      [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "SWIGRegisterStringCallback_BrimetoSsiTotalStation")]
      public static extern void RegisterStringCallback(StringCallback stringDelegate);

      /// <summary>
      /// Returns its argument unchanged; the interop marshalling of the parameter and the return
      /// value does the conversion.
      /// </summary>
      private static string SWIGStringCallback(string paramString)
      {
        return paramString;
      }
      
      /// <summary>
      /// The delegate is stored in a static field before registration, so it outlives the native
      /// pointer made from it.
      /// </summary>
      static StringCallbacks()
      {
        s_WrapStringCallback = new StringCallback(SWIGStringCallback);

        // Register the wrapped string callback
        RegisterStringCallback(s_WrapStringCallback);
      }
      
      public StringCallbacks()
      {
      }
      
      // Delegate for wrapped string callback
      public delegate string StringCallback(string paramString);
    }
    
    /// <summary>
    /// Pairs a raw native pointer with a length in a plain value type that can cross the native
    /// boundary.
    /// </summary>
    public struct NativeBuffer
    {
      public IntPtr Pointer;
      public uint Length;
      
      public NativeBuffer(IntPtr pointer, uint length)
      {
        this.Pointer = pointer;
        this.Length = length;
      }
    };
    
    private partial class MeasurementCallbacks
    {
      /// <summary>
      /// These delegate fields and the registration imports below are typed to the native
      /// invalid-measurement and invalid-tracking callbacks.
      /// </summary>
      private static InvalidMeasurementCallback s_InvalidMeasurementDelegate;
      private static InvalidTrackingCallback s_InvalidTrackingDelegate;
      private static object s_SyncObject;
      
      [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "SsiInvalidMeasurementExceptionRegisterCallback")]
      public static extern void RegisterMeasurementCallback(InvalidMeasurementCallback pCallback);

      [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "SsiInvalidTrackingObservationsExceptionRegisterCallback")]
      public static extern void RegisterTrackingCallback(InvalidTrackingCallback pCallback);

      [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "SetModuleTypeIdentifier_BrimetoSsiTotalStation")]
      public static extern void SetModuleType(int moduleType);

      /// <summary>
      /// Turns the three availability flags from native code into an InvalidMeasurementException
      /// with no observation container attached, then queues it. Unlike the ExceptionCallbacks
      /// handlers, it does not take an existing pending exception first.
      /// </summary>
      private static void SWIGInvalidMeasurementExceptionCallback(bool a_hasVerticalAngle, bool a_hasHorizontalAngle, bool a_hasSlopeLength)
      {
        ExceptionDispatcher.SetPendingException(new Brimeto.Ssi.Interfaces.TotalStation.Observations.InvalidMeasurementException((Brimeto.Ssi.Interfaces.TotalStation.Observations.IObservationContainer)null, a_hasVerticalAngle, a_hasHorizontalAngle, a_hasSlopeLength));
      }

      /// <summary>
      /// Works like the measurement handler, but uses the radius, heading and vertical flags of a
      /// tracking observation.
      /// </summary>
      private static void SWIGInvalidTrackingObservationsExceptionCallback(bool a_hasRadius, bool a_hasHeading, bool a_hasVertical)
      {
        ExceptionDispatcher.SetPendingException(new Brimeto.Ssi.Interfaces.TotalStation.Observations.InvalidTrackingObservationsException((Brimeto.Ssi.Interfaces.TotalStation.Observations.IObservationContainer)null, a_hasRadius, a_hasHeading, a_hasVertical));
      }
      
      public MeasurementCallbacks()
      {
      }
      
      public delegate void InvalidMeasurementCallback(bool hasVerticalAngle, bool hasHorizontalAngle, bool hasSlopeLength);

      public delegate void InvalidTrackingCallback(bool a_hasRadius, bool a_hasHeading, bool a_hasVertical);
    }
  }
}
