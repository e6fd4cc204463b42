/*
 * Binds the managed side to the native wrapper library through P/Invoke: it fetches the driver
 * manager pointer and the SSI version string. It also registers managed callbacks that native code
 * invokes to report errors and to build strings. Each error callback creates a managed exception
 * and parks it in a per-thread pending slot. A shared counter tracks how many slots are filled.
 * Managed code later takes the exception from that slot. The two static registry fields create the
 * nested callback classes, whose static constructors perform the registration with the native
 * library.
 */
namespace SensorDriver {

using System;
using System.Runtime.InteropServices;




internal class NativeDriver {
  private const string NativeLibraryName = "Brimeto.Ssi.CSWrapped.Common.dll";

  /// <summary>
  /// The result is a raw native pointer; turning it into a managed object is left to the caller.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_getDriverManagerInstance")]
  public static extern IntPtr GetDriverManagerInstance();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_getSsiVersion")]
  public static extern string GetSsiVersion();

  /// <summary>
  /// Turns native error reports into managed exception objects, choosing the exception type by
  /// which registered callback the native code invokes.
  /// </summary>
  protected class ExceptionCallbacks {

    public delegate void ExceptionCallback(string message);
    public delegate void ExceptionArgumentCallback(string message, string paramName);

    /// <summary>
    /// The delegates live in static fields so they stay reachable and are not garbage collected
    /// while native code still holds function pointers to them.
    /// </summary>
    static ExceptionCallback applicationDelegate = new ExceptionCallback(SetPendingApplicationException);
    static ExceptionCallback arithmeticDelegate = new ExceptionCallback(SetPendingArithmeticException);
    static ExceptionCallback divideByZeroDelegate = new ExceptionCallback(SetPendingDivideByZeroException);
    static ExceptionCallback indexOutOfRangeDelegate = new ExceptionCallback(SetPendingIndexOutOfRangeException);
    static ExceptionCallback invalidCastDelegate = new ExceptionCallback(SetPendingInvalidCastException);
    static ExceptionCallback invalidOperationDelegate = new ExceptionCallback(SetPendingInvalidOperationException);
    static ExceptionCallback ioDelegate = new ExceptionCallback(SetPendingIOException);
    static ExceptionCallback nullReferenceDelegate = new ExceptionCallback(SetPendingNullReferenceException);
    static ExceptionCallback outOfMemoryDelegate = new ExceptionCallback(SetPendingOutOfMemoryException);
    static ExceptionCallback overflowDelegate = new ExceptionCallback(SetPendingOverflowException);
    static ExceptionCallback systemExceptionDelegate = new ExceptionCallback(SetPendingSystemException);

    static ExceptionArgumentCallback argumentDelegate = new ExceptionArgumentCallback(SetPendingArgumentException);
    static ExceptionArgumentCallback argumentNullDelegate = new ExceptionArgumentCallback(SetPendingArgumentNullException);
    static ExceptionArgumentCallback argumentOutOfRangeDelegate = new ExceptionArgumentCallback(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The eleven delegates are matched by position, so their order here and in the static
    /// constructor must stay aligned with the native registration function.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoSsiDriverManagement")]
    public static extern void RegisterExceptionCallbacks(ExceptionCallback applicationDelegate,
      ExceptionCallback arithmeticDelegate, ExceptionCallback divideByZeroDelegate, 
      ExceptionCallback indexOutOfRangeDelegate, ExceptionCallback invalidCastDelegate,
      ExceptionCallback invalidOperationDelegate, ExceptionCallback ioDelegate,
      ExceptionCallback nullReferenceDelegate, ExceptionCallback outOfMemoryDelegate, 
      ExceptionCallback overflowDelegate, ExceptionCallback systemDelegate);

    [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiDriverManagement")]
    public static extern void RegisterExceptionArgumentCallbacks(ExceptionArgumentCallback argumentDelegate, 
      ExceptionArgumentCallback argumentNullDelegate, ExceptionArgumentCallback argumentOutOfRangeDelegate);

    /// <summary>
    /// Each handler first takes any exception already pending on this thread and nests it as the
    /// inner exception. For example, an IOException followed by an application error yields an
    /// ApplicationException whose InnerException is the IOException. Taking it first also empties
    /// the slot, so SetPendingException does not throw.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      PendingExceptionState.SetPendingException(new System.ApplicationException(message, PendingExceptionState.TakePendingException()));
    }
    static void SetPendingArithmeticException(string message) {
      PendingExceptionState.SetPendingException(new System.ArithmeticException(message, PendingExceptionState.TakePendingException()));
    }
    static void SetPendingDivideByZeroException(string message) {
      PendingExceptionState.SetPendingException(new System.DivideByZeroException(message, PendingExceptionState.TakePendingException()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      PendingExceptionState.SetPendingException(new System.IndexOutOfRangeException(message, PendingExceptionState.TakePendingException()));
    }
    static void SetPendingInvalidCastException(string message) {
      PendingExceptionState.SetPendingException(new System.InvalidCastException(message, PendingExceptionState.TakePendingException()));
    }
    static void SetPendingInvalidOperationException(string message) {
      PendingExceptionState.SetPendingException(new System.InvalidOperationException(message, PendingExceptionState.TakePendingException()));
    }
    static void SetPendingIOException(string message) {
      PendingExceptionState.SetPendingException(new System.IO.IOException(message, PendingExceptionState.TakePendingException()));
    }
    static void SetPendingNullReferenceException(string message) {
      PendingExceptionState.SetPendingException(new System.NullReferenceException(message, PendingExceptionState.TakePendingException()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      PendingExceptionState.SetPendingException(new System.OutOfMemoryException(message, PendingExceptionState.TakePendingException()));
    }
    static void SetPendingOverflowException(string message) {
      PendingExceptionState.SetPendingException(new System.OverflowException(message, PendingExceptionState.TakePendingException()));
    }
    static void SetPendingSystemException(string message) {
      PendingExceptionState.SetPendingException(new System.SystemException(message, PendingExceptionState.TakePendingException()));
    }
    static void SetPendingArgumentException(string message, string paramName) {
      PendingExceptionState.SetPendingException(new System.ArgumentException(message, paramName, PendingExceptionState.TakePendingException()));
    }
    /// <summary>
    /// No constructor used here takes a parameter name, a message and an inner exception together,
    /// so an earlier exception survives only as text. For example, message "bad" with pending
    /// message "x" becomes "bad Inner Exception: x".
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = PendingExceptionState.TakePendingException();
      if (e != null) message = message + " Inner Exception: " + e.Message; 
      PendingExceptionState.SetPendingException(new System.ArgumentNullException(paramName, message));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = PendingExceptionState.TakePendingException();
      if (e != null) message = message + " Inner Exception: " + e.Message; 
      PendingExceptionState.SetPendingException(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once per type before first use, registering the eleven message callbacks and then the
    /// three argument callbacks.
    /// </summary>
    static ExceptionCallbacks() {
      RegisterExceptionCallbacks(applicationDelegate,
                arithmeticDelegate, divideByZeroDelegate, 
                indexOutOfRangeDelegate, invalidCastDelegate,
                invalidOperationDelegate, ioDelegate,
                nullReferenceDelegate, outOfMemoryDelegate, 
                overflowDelegate, systemExceptionDelegate);

      RegisterExceptionArgumentCallbacks(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating these instances forces the nested static constructors to run, which is what registers
  /// the callbacks.
  /// </summary>
  protected static ExceptionCallbacks ExceptionCallbackRegistry = new ExceptionCallbacks();
  protected static StringCallbacks StringCallbackRegistry = new StringCallbacks();

  /// <summary>
  /// The exception slot is per thread, while numExceptionsPending is shared and counts filled slots
  /// across all threads.
  /// </summary>
  public class PendingExceptionState {
    /// <summary>
    /// With ThreadStatic, each thread sees its own value, and every thread starts with null.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only when the shared count is positive and this thread's slot is filled. A pending
    /// exception on another thread makes the count positive but still yields false here.
    /// </summary>
    public static bool IsExceptionPending {
      get { 
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null) 
            pending = true;
          return pending;
        } 
      }

    /// <summary>
    /// An occupied slot means an earlier exception was never taken. The new exception then becomes
    /// the inner exception of the thrown ApplicationException, while the slot and the count keep
    /// the old one.
    /// </summary>
    public static void SetPendingException(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed " +
                                       "and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The lock guards only the shared counter; the slot needs none because it belongs to the
      // current thread.
      lock(typeof(NativeDriver)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when nothing is pending on this thread. Clearing the slot and decrementing
    /// together keep the count equal to the number of filled slots.
    /// </summary>
    public static Exception TakePendingException() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(typeof(NativeDriver)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  protected class StringCallbacks {

    public delegate string StringCallback(string message);
    /// <summary>
    /// Kept in a static field for the same reason as the exception delegates: native code holds a
    /// pointer to it.
    /// </summary>
    static StringCallback stringDelegate = new StringCallback(CreateString);

    [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterStringCallback_BrimetoSsiDriverManagement")]
    public static extern void RegisterStringCallback(StringCallback stringDelegate);

    /// <summary>
    /// The marshaller has already converted the native text into a managed string, so returning the
    /// argument hands that managed string back to native code.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    static StringCallbacks() {
      RegisterStringCallback(stringDelegate);
    }
  }
}
}
