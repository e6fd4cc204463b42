/*
 * Declares the managed entry points into a native scanner library and sets up the callbacks that
 * native code uses to report errors and to build strings. Three nested classes do their setup in
 * static constructors, and each constructor runs when NativeMethods' static fields create an
 * instance of that class. When native code reports an error, it calls one of the registered
 * exception callbacks. That callback nests any exception already waiting on the thread as the
 * inner exception and stores the new one in PendingException, where it stays until
 * TakePendingException removes it. The remaining members are extern declarations grouped by native
 * type: constructors returning raw pointers, delete functions, accessors, listener hookups and
 * upcasts.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace App.Scanning {

/// <summary>
/// Apart from nested types, all members are static. Every extern takes native objects as HandleRef,
/// which keeps the managed wrapper reachable until the call returns, so the wrapper cannot be
/// collected partway through a native call.
/// </summary>
internal class NativeMethods {
  private const string NativeLibrary = "Brimeto.Ssi.CSWrapped.Scanner.dll";

  /// <summary>
  /// Turns each error category the native side can report into a matching managed exception type.
  /// Native code chooses the category by choosing which registered callback to invoke, and the
  /// callback builds the exception.
  /// </summary>
  protected class ExceptionCallbacks {
  
    /// <summary>
    /// Signature shared by the eleven categories that carry only a message.
    /// </summary>
    public delegate void ExceptionCallback(string message);
    /// <summary>
    /// Signature for the three argument categories, which also carry the name of the offending
    /// parameter.
    /// </summary>
    public delegate void ExceptionArgumentCallback(string message, string paramName);

    /// <summary>
    /// Each delegate lives in a static field so it stays reachable for the life of the AppDomain.
    /// Native code keeps only a function pointer to it, and a collected delegate would leave that
    /// pointer dangling for the next native error.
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

    /// <summary>
    /// Passed to the second registration call in this order: argument, argument null, argument out
    /// of range.
    /// </summary>
    static ExceptionArgumentCallback argumentDelegate = new ExceptionArgumentCallback(SetPendingArgumentException);
    static ExceptionArgumentCallback argumentNullDelegate = new ExceptionArgumentCallback(SetPendingArgumentNullException);
    static ExceptionArgumentCallback argumentOutOfRangeDelegate = new ExceptionArgumentCallback(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The native side receives the eleven message-only callbacks by position. The parameter order
    /// here must match the native function exactly, or errors would come back as the wrong
    /// exception type.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoSsiScanner")]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoSsiScanner(
      ExceptionCallback applicationDelegate,
      ExceptionCallback arithmeticDelegate, 
      ExceptionCallback divideByZeroDelegate, 
      ExceptionCallback indexOutOfRangeDelegate, 
      ExceptionCallback invalidCastDelegate,
      ExceptionCallback invalidOperationDelegate,
      ExceptionCallback ioDelegate,
      ExceptionCallback nullReferenceDelegate,
      ExceptionCallback outOfMemoryDelegate, 
      ExceptionCallback overflowDelegate, 
      ExceptionCallback systemExceptionDelegate);

    /// <summary>
    /// Registered separately from the message-only set because these callbacks take two strings.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiScanner")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiScanner(
      ExceptionArgumentCallback argumentDelegate,
      ExceptionArgumentCallback argumentNullDelegate,
      ExceptionArgumentCallback argumentOutOfRangeDelegate);

    /// <summary>
    /// Each callback first takes any exception already waiting on this thread and nests it as the
    /// inner exception, so repeated native errors form one InnerException chain reaching back to
    /// the first. Taking it first also empties the slot, so the following SetPendingException does
    /// not throw.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      PendingException.SetPendingException(new System.ApplicationException(message, PendingException.TakePendingException()));
    }
    
    static void SetPendingArithmeticException(string message) {
      PendingException.SetPendingException(new System.ArithmeticException(message, PendingException.TakePendingException()));
    }

    static void SetPendingDivideByZeroException(string message) {
      PendingException.SetPendingException(new System.DivideByZeroException(message, PendingException.TakePendingException()));
    }

    static void SetPendingIndexOutOfRangeException(string message) {
      PendingException.SetPendingException(new System.IndexOutOfRangeException(message, PendingException.TakePendingException()));
    }

    static void SetPendingInvalidCastException(string message) {
      PendingException.SetPendingException(new System.InvalidCastException(message, PendingException.TakePendingException()));
    }

    static void SetPendingInvalidOperationException(string message) {
      PendingException.SetPendingException(new System.InvalidOperationException(message, PendingException.TakePendingException()));
    }

    /// <summary>
    /// Example: if a DivideByZeroException is waiting and native code then reports an I/O error,
    /// the stored result is an IOException whose InnerException is that DivideByZeroException.
    /// </summary>
    static void SetPendingIOException(string message) {
      PendingException.SetPendingException(new System.IO.IOException(message, PendingException.TakePendingException()));
    }

    static void SetPendingNullReferenceException(string message) {
      PendingException.SetPendingException(new System.NullReferenceException(message, PendingException.TakePendingException()));
    }

    static void SetPendingOutOfMemoryException(string message) {
      PendingException.SetPendingException(new System.OutOfMemoryException(message, PendingException.TakePendingException()));
    }

    static void SetPendingOverflowException(string message) {
      PendingException.SetPendingException(new System.OverflowException(message, PendingException.TakePendingException()));
    }

    static void SetPendingSystemException(string message) {
      PendingException.SetPendingException(new System.SystemException(message, PendingException.TakePendingException()));
    }

    /// <summary>
    /// ArgumentException has a constructor taking message, parameter name and inner exception, so
    /// here the waiting exception is kept as a real InnerException, unlike in the next two
    /// callbacks.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      PendingException.SetPendingException(new System.ArgumentException(message, paramName, PendingException.TakePendingException()));
    }
    
    /// <summary>
    /// ArgumentNullException has no constructor taking parameter name, message and inner exception
    /// together, so a waiting exception is folded into the text instead. Only its Message survives,
    /// not its type or its own chain. Example: message "value missing" with a waiting exception
    /// whose Message is "timeout" becomes "value missing Inner Exception: timeout".
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      System.Exception e = PendingException.TakePendingException();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // This constructor takes the parameter name first and then the message, the reverse of this
      // callback's own parameters.
      PendingException.SetPendingException(new System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Uses the same folding as above. With nothing waiting, TakePendingException returns null and
    /// the message passes through unchanged.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      System.Exception e = PendingException.TakePendingException();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // Again the parameter name comes first, then the possibly extended message.
      PendingException.SetPendingException(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once per AppDomain. The instance created for NativeMethods.Exceptions is what triggers
    /// it. Both registration calls run here, message-only callbacks first and then the argument
    /// callbacks.
    /// </summary>
    static ExceptionCallbacks() {
      SWIGRegisterExceptionCallbacks_BrimetoSsiScanner(applicationDelegate, arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate, ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, overflowDelegate, systemExceptionDelegate);
      SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiScanner(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating this instance runs ExceptionCallbacks' static constructor, which performs both
  /// callback registrations.
  /// </summary>
  protected static ExceptionCallbacks Exceptions = new ExceptionCallbacks();

  /// <summary>
  /// Holds at most one waiting exception per thread, plus a count shared by all threads of how many
  /// threads currently hold one.
  /// </summary>
  public class PendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. An error stored by a callback on one thread is
    /// visible only to that same thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Shared by all threads and changed only under the lock on typeof(NativeMethods). While it is
    /// zero, Pending and TakePendingException skip reading the thread-local slot.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only when the count is above zero and the calling thread's own slot is non-null. A
    /// positive count caused only by another thread gives false.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      } 
    }

    /// <summary>
    /// Stores e as this thread's waiting exception. If one is already waiting, the earlier one was
    /// never taken. In that case this throws an ApplicationException that names the earlier
    /// exception and carries e as its inner exception, and leaves the slot and the count unchanged.
    /// </summary>
    public static void SetPendingException(Exception e) {
      if (pendingException != null)
        throw new System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The lock guards only the shared counter. The thread-local slot is private to this thread
      // and is written outside the lock.
      lock(typeof(NativeMethods)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Removes and returns this thread's waiting exception, or null when there is none. The count
    /// drops only when something is actually taken, so a call with nothing waiting changes nothing.
    /// </summary>
    public static Exception TakePendingException() {
      Exception e = null;
      // While no thread has anything waiting, the count is zero and the thread-local slot is not
      // read at all.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Clearing the slot lets the next SetPendingException on this thread succeed instead of
          // throwing.
          pendingException = null;
          lock(typeof(NativeMethods)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Registers the callback that native code uses to get a managed string built from a native one.
  /// </summary>
  protected class StringCallbackHolder {

    public delegate string StringCallback(string message);
    /// <summary>
    /// Kept in a static field for the same reason as the exception delegates: native code retains
    /// only a function pointer to it.
    /// </summary>
    static StringCallback stringDelegate = new StringCallback(CreateString);

    [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="SWIGRegisterStringCallback_BrimetoSsiScanner")]
    public static extern void SWIGRegisterStringCallback_BrimetoSsiScanner(StringCallback stringDelegate);

    /// <summary>
    /// The marshaler has already converted the native argument into a managed string before this
    /// body runs, so returning the argument unchanged completes the conversion.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, triggered by creating the StringCallbacks instance declared below.
    /// </summary>
    static StringCallbackHolder() {
      SWIGRegisterStringCallback_BrimetoSsiScanner(stringDelegate);
    }
  }

  /// <summary>
  /// Sequential layout keeps the fields in declared order, pointer first and then a 32-bit unsigned
  /// size. The struct's memory then matches a native struct with the same two fields in the same
  /// order, and reordering them would break that match.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct PointerSizePair {

    /// <summary>
    /// Pointer-sized: 4 bytes in a 32-bit process and 8 in a 64-bit one. In the 64-bit case four
    /// bytes of padding follow Size, so the whole struct is 16 bytes there and 8 bytes in a 32-bit
    /// process.
    /// </summary>
    public IntPtr Pointer;
    public uint Size;
    public PointerSizePair(IntPtr pointer, uint size) {
      this.Pointer = pointer;
      this.Size = size;
    }
  }

  /// <summary>
  /// Links this module to its exception setter through one shared integer key. The same key is sent
  /// to the native library and registered with the common helper.
  /// </summary>
  private class ModuleIdentifier {

    // Indicate the module type - so that we can safely use the correct exception types in next call
    static private object SSI_WRAPPER_MODULE_INDICATOR = new object(); 

    [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="SetModuleTypeIdentifier_BrimetoSsiScanner")]
    public static extern void SetModuleTypeIdentifier_BrimetoSsiScanner(int hashCode);

    static ModuleIdentifier() {
      // The object's default hash code does not change during its lifetime, so both calls in this
      // constructor use the same key.
      SetModuleTypeIdentifier_BrimetoSsiScanner(SSI_WRAPPER_MODULE_INDICATOR.GetHashCode()); 
      // Registers PendingException.SetPendingException under that key, so the common helper can
      // store an exception into this class's per-thread slot. Stores made that way follow the same
      // rule: a second store before a take throws.
      Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.AddExceptionSetter(SSI_WRAPPER_MODULE_INDICATOR.GetHashCode(), new Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiExceptionSetDelegate(PendingException.SetPendingException));
    }
  }

  /// <summary>
  /// As with Exceptions, creating the instance runs the holder's static constructor and so
  /// registers the string callback.
  /// </summary>
  protected static StringCallbackHolder StringCallbacks = new StringCallbackHolder();

  /// <summary>
  /// Creating this instance runs ModuleIdentifier's static constructor, which sends the key to the
  /// native side and registers the setter with the common helper.
  /// </summary>
  private static ModuleIdentifier moduleIdentifier = new ModuleIdentifier();

  /// <summary>
  /// Each vector type below has four entries: size, indexed getitem, new and delete. Size comes
  /// back as uint while the index is int, so a loop bounded by size needs a conversion, and
  /// positions above int.MaxValue cannot be addressed.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ResolutionTypeVector_size")]
  public static extern uint CSharp_ResolutionTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// Elements of this vector are enum values carried across as their underlying int.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ResolutionTypeVector_getitem")]
  public static extern int CSharp_ResolutionTypeVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a raw native pointer with no lifetime tracking on the managed side. The matching
  /// delete function is the only release declared here for it.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_ResolutionTypeVector")]
  public static extern IntPtr CSharp_new_ResolutionTypeVector();

  /// <summary>
  /// HandleRef keeps the wrapper reachable until the native delete returns.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_ResolutionTypeVector")]
  public static extern void CSharp_delete_ResolutionTypeVector(HandleRef jarg1);

  /// <summary>
  /// Follows the same four-entry pattern as the resolution type vector, again with int elements.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_FrameTypeVectorScanner_size")]
  public static extern uint CSharp_FrameTypeVectorScanner_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_FrameTypeVectorScanner_getitem")]
  public static extern int CSharp_FrameTypeVectorScanner_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_FrameTypeVectorScanner")]
  public static extern IntPtr CSharp_new_FrameTypeVectorScanner();

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_FrameTypeVectorScanner")]
  public static extern void CSharp_delete_FrameTypeVectorScanner(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_I3DPointVector_size")]
  public static extern uint CSharp_I3DPointVector_size(HandleRef jarg1);

  /// <summary>
  /// Unlike the enum vectors, items in this vector come back as native object pointers rather than
  /// values.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_I3DPointVector_getitem")]
  public static extern IntPtr CSharp_I3DPointVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_I3DPointVector")]
  public static extern IntPtr CSharp_new_I3DPointVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_I3DPointVector")]
  public static extern void CSharp_delete_I3DPointVector(HandleRef jarg1);

  /// <summary>
  /// Same four-entry pattern; elements are int enum values.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_PointFormatTypeVector_size")]
  public static extern uint CSharp_PointFormatTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_PointFormatTypeVector_getitem")]
  public static extern int CSharp_PointFormatTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_PointFormatTypeVector")]
  public static extern IntPtr CSharp_new_PointFormatTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_PointFormatTypeVector")]
  public static extern void CSharp_delete_PointFormatTypeVector(HandleRef jarg1);

  /// <summary>
  /// Same four-entry pattern; elements are int enum values.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_PresetTypeVector_size")]
  public static extern uint CSharp_PresetTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_PresetTypeVector_getitem")]
  public static extern int CSharp_PresetTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_PresetTypeVector")]
  public static extern IntPtr CSharp_new_PresetTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_PresetTypeVector")]
  public static extern void CSharp_delete_PresetTypeVector(HandleRef jarg1);

  /// <summary>
  /// Builds a native object from three doubles and one byte and returns its raw pointer.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_Cartesian3DPointAndLuminanceProxy")]
  public static extern IntPtr CSharp_new_Cartesian3DPointAndLuminanceProxy(double jarg1, double jarg2, double jarg3, byte jarg4);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_Cartesian3DPointAndLuminanceProxy")]
  public static extern void CSharp_delete_Cartesian3DPointAndLuminanceProxy(HandleRef jarg1);

  /// <summary>
  /// One native constructor with two overloads, exported under suffixed names because plain C
  /// exports cannot be overloaded. The suffix selects the overload.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_0")]
  public static extern IntPtr CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_0(double jarg1, double jarg2, double jarg3, byte jarg4, byte jarg5, byte jarg6, byte jarg7);

  /// <summary>
  /// This overload takes a native object handle in place of the last three bytes of the first
  /// overload.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_1")]
  public static extern IntPtr CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_1(double jarg1, double jarg2, double jarg3, byte jarg4, HandleRef jarg5);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_Cartesian3DPointLuminanceRgbProxy")]
  public static extern void CSharp_delete_Cartesian3DPointLuminanceRgbProxy(HandleRef jarg1);

  /// <summary>
  /// Estimate accessors: the three point counts come back as plain ints, while the time estimate
  /// comes back as a pointer to a native object.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanEstimateProxy")]
  public static extern void CSharp_delete_IScanEstimateProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanEstimateProxy_getTimeEstimate")]
  public static extern IntPtr CSharp_IScanEstimateProxy_getTimeEstimate(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanEstimateProxy_getPointsNumberRemaining")]
  public static extern int CSharp_IScanEstimateProxy_getPointsNumberRemaining(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanEstimateProxy_getPointsNumberScanned")]
  public static extern int CSharp_IScanEstimateProxy_getPointsNumberScanned(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanEstimateProxy_getPointsNumberPredicted")]
  public static extern int CSharp_IScanEstimateProxy_getPointsNumberPredicted(HandleRef jarg1);

  /// <summary>
  /// A resolution reports its kind through getResolutionType as an int enum value. Each
  /// getResolution function below returns a raw pointer for a type-specific view.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanResolutionProxy")]
  public static extern void CSharp_delete_IScanResolutionProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionType")]
  public static extern int CSharp_IScanResolutionProxy_getResolutionType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_clone")]
  public static extern IntPtr CSharp_IScanResolutionProxy_clone(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionAngular")]
  public static extern IntPtr CSharp_IScanResolutionProxy_getResolutionAngular(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionPreset")]
  public static extern IntPtr CSharp_IScanResolutionProxy_getResolutionPreset(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionSpatial")]
  public static extern IntPtr CSharp_IScanResolutionProxy_getResolutionSpatial(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionTimeBased")]
  public static extern IntPtr CSharp_IScanResolutionProxy_getResolutionTimeBased(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionSpeed")]
  public static extern IntPtr CSharp_IScanResolutionProxy_getResolutionSpeed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IResolutionAngularProxy")]
  public static extern void CSharp_delete_IResolutionAngularProxy(HandleRef jarg1);

  /// <summary>
  /// Angular interval, minimum and maximum cross as pointers to native objects rather than plain
  /// numbers, and the setter takes such an object by handle.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionAngularProxy_getIntervalInRadian")]
  public static extern IntPtr CSharp_IResolutionAngularProxy_getIntervalInRadian(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionAngularProxy_setIntervalInRadian")]
  public static extern void CSharp_IResolutionAngularProxy_setIntervalInRadian(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionAngularProxy_getResolutionMin")]
  public static extern IntPtr CSharp_IResolutionAngularProxy_getResolutionMin(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionAngularProxy_getResolutionMax")]
  public static extern IntPtr CSharp_IResolutionAngularProxy_getResolutionMax(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IResolutionPresetProxy")]
  public static extern void CSharp_delete_IResolutionPresetProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionPresetProxy_listSupportedPresetTypes")]
  public static extern IntPtr CSharp_IResolutionPresetProxy_listSupportedPresetTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionPresetProxy_getPresetType")]
  public static extern int CSharp_IResolutionPresetProxy_getPresetType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionPresetProxy_setPresetType")]
  public static extern void CSharp_IResolutionPresetProxy_setPresetType(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IResolutionSpatialProxy")]
  public static extern void CSharp_delete_IResolutionSpatialProxy(HandleRef jarg1);

  /// <summary>
  /// Unlike angular resolution, spatial resolution uses plain doubles for its interval, minimum and
  /// maximum.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpatialProxy_getIntervalInMeter")]
  public static extern double CSharp_IResolutionSpatialProxy_getIntervalInMeter(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpatialProxy_setIntervalInMeter")]
  public static extern void CSharp_IResolutionSpatialProxy_setIntervalInMeter(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpatialProxy_getResolutionMin")]
  public static extern double CSharp_IResolutionSpatialProxy_getResolutionMin(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpatialProxy_getResolutionMax")]
  public static extern double CSharp_IResolutionSpatialProxy_getResolutionMax(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IResolutionTimeBasedProxy")]
  public static extern void CSharp_delete_IResolutionTimeBasedProxy(HandleRef jarg1);

  /// <summary>
  /// The time limit and its bounds are plain ints in both directions.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionTimeBasedProxy_getTimeLimit")]
  public static extern int CSharp_IResolutionTimeBasedProxy_getTimeLimit(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionTimeBasedProxy_setTimeLimit")]
  public static extern void CSharp_IResolutionTimeBasedProxy_setTimeLimit(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionTimeBasedProxy_getTimeLimitMin")]
  public static extern int CSharp_IResolutionTimeBasedProxy_getTimeLimitMin(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionTimeBasedProxy_getTimeLimitMax")]
  public static extern int CSharp_IResolutionTimeBasedProxy_getTimeLimitMax(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IResolutionSpeedProxy")]
  public static extern void CSharp_delete_IResolutionSpeedProxy(HandleRef jarg1);

  /// <summary>
  /// Speed resolution exposes two settings, vertical speed and frequency. Each has a getter, a
  /// setter, a minimum and a maximum, all as doubles.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getVerticalSpeed")]
  public static extern double CSharp_IResolutionSpeedProxy_getVerticalSpeed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_setVerticalSpeed")]
  public static extern void CSharp_IResolutionSpeedProxy_setVerticalSpeed(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getVerticalSpeedMin")]
  public static extern double CSharp_IResolutionSpeedProxy_getVerticalSpeedMin(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getVerticalSpeedMax")]
  public static extern double CSharp_IResolutionSpeedProxy_getVerticalSpeedMax(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getFrequency")]
  public static extern double CSharp_IResolutionSpeedProxy_getFrequency(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_setFrequency")]
  public static extern void CSharp_IResolutionSpeedProxy_setFrequency(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getFrequencyMin")]
  public static extern double CSharp_IResolutionSpeedProxy_getFrequencyMin(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getFrequencyMax")]
  public static extern double CSharp_IResolutionSpeedProxy_getFrequencyMax(HandleRef jarg1);

  /// <summary>
  /// Scan parameter bindings: resolution and frame are exchanged as native object handles, point
  /// format as an int enum value, and the scan file path as a string.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanParameterProxy")]
  public static extern void CSharp_delete_IScanParameterProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getResolution")]
  public static extern IntPtr CSharp_IScanParameterProxy_getResolution(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_setResolution")]
  public static extern void CSharp_IScanParameterProxy_setResolution(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getFrame")]
  public static extern IntPtr CSharp_IScanParameterProxy_getFrame(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_setFrame")]
  public static extern void CSharp_IScanParameterProxy_setFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getPointFormatType")]
  public static extern int CSharp_IScanParameterProxy_getPointFormatType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_setPointFormatType")]
  public static extern void CSharp_IScanParameterProxy_setPointFormatType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// No CharSet is specified, so the returned string and the setter's string argument use
  /// DllImport's default character set.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getScanFilePath")]
  public static extern string CSharp_IScanParameterProxy_getScanFilePath(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_setScanFilePath")]
  public static extern void CSharp_IScanParameterProxy_setScanFilePath(HandleRef jarg1, string jarg2);

  /// <summary>
  /// List functions return raw pointers. The create functions take an int enum value choosing which
  /// kind of object to build.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_listAllScanResolutionTypes")]
  public static extern IntPtr CSharp_IScanParameterProxy_listAllScanResolutionTypes(HandleRef jarg1);

  /// <summary>
  /// The int selects which resolution kind the native side creates.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_createScanResolution")]
  public static extern IntPtr CSharp_IScanParameterProxy_createScanResolution(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_listAllFrameTypes")]
  public static extern IntPtr CSharp_IScanParameterProxy_listAllFrameTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_createScanFrame")]
  public static extern IntPtr CSharp_IScanParameterProxy_createScanFrame(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_listAllPointFormatTypes")]
  public static extern IntPtr CSharp_IScanParameterProxy_listAllPointFormatTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_estimateScan")]
  public static extern IntPtr CSharp_IScanParameterProxy_estimateScan(HandleRef jarg1);

  /// <summary>
  /// Default resolution and default frame come back as raw pointers, the same way the create
  /// functions return theirs.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getDefaultResolution")]
  public static extern IntPtr CSharp_IScanParameterProxy_getDefaultResolution(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getDefaultFrame")]
  public static extern IntPtr CSharp_IScanParameterProxy_getDefaultFrame(HandleRef jarg1);

  /// <summary>
  /// Update objects: the state update is built from one int, and the data and progress updates each
  /// from a native handle plus an int or a double.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_ScanStateUpdateProxy")]
  public static extern IntPtr CSharp_new_ScanStateUpdateProxy(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_ScanStateUpdateProxy")]
  public static extern void CSharp_delete_ScanStateUpdateProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ScanStateUpdateProxy_getScanState")]
  public static extern int CSharp_ScanStateUpdateProxy_getScanState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_ScanDataUpdateProxy")]
  public static extern IntPtr CSharp_new_ScanDataUpdateProxy(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_ScanDataUpdateProxy")]
  public static extern void CSharp_delete_ScanDataUpdateProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ScanDataUpdateProxy_getPointSet")]
  public static extern IntPtr CSharp_ScanDataUpdateProxy_getPointSet(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ScanDataUpdateProxy_getPointFormatType")]
  public static extern int CSharp_ScanDataUpdateProxy_getPointFormatType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_ScanProgressUpdateProxy")]
  public static extern IntPtr CSharp_new_ScanProgressUpdateProxy(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_ScanProgressUpdateProxy")]
  public static extern void CSharp_delete_ScanProgressUpdateProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ScanProgressUpdateProxy_getEstimate")]
  public static extern IntPtr CSharp_ScanProgressUpdateProxy_getEstimate(HandleRef jarg1);

  /// <summary>
  /// EntryPoint strings must match the native export name character for character. The managed
  /// method name may differ from it, but the attribute string may not.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ScanProgressUpdateProxy_getPrecentageDone")]
  public static extern double CSharp_ScanProgressUpdateProxy_getPrecentageDone(HandleRef jarg1);

  /// <summary>
  /// Each listener type has four entries: delete, its notify function, new, and director_connect.
  /// director_connect hands a managed delegate to the native object so native notifications call
  /// into managed code.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanDataListenerProxy")]
  public static extern void CSharp_delete_IScanDataListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanDataListenerProxy_onScanDataUpdate")]
  public static extern void CSharp_IScanDataListenerProxy_onScanDataUpdate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_IScanDataListenerProxy")]
  public static extern IntPtr CSharp_new_IScanDataListenerProxy();

  /// <summary>
  /// The delegate passed here must stay reachable for as long as the native listener can call it.
  /// Otherwise the native side would call through a dangling function pointer.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanDataListenerProxy_director_connect")]
  public static extern void CSharp_IScanDataListenerProxy_director_connect(HandleRef obj, Brimeto.Ssi.DriverProxy.Scanner.Wrapper.IScanDataListenerProxy.ScanDataUpdateCallback cb);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanProgressListenerProxy")]
  public static extern void CSharp_delete_IScanProgressListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanProgressListenerProxy_onScanProgress")]
  public static extern void CSharp_IScanProgressListenerProxy_onScanProgress(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_IScanProgressListenerProxy")]
  public static extern IntPtr CSharp_new_IScanProgressListenerProxy();

  /// <summary>
  /// Same hookup as the data listener, with the progress delegate type.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanProgressListenerProxy_director_connect")]
  public static extern void CSharp_IScanProgressListenerProxy_director_connect(HandleRef obj, Brimeto.Ssi.DriverProxy.Scanner.Wrapper.IScanProgressListenerProxy.ScanProgressCallback cb);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanStateListenerProxy")]
  public static extern void CSharp_delete_IScanStateListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanStateListenerProxy_onScanStateChange")]
  public static extern void CSharp_IScanStateListenerProxy_onScanStateChange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_IScanStateListenerProxy")]
  public static extern IntPtr CSharp_new_IScanStateListenerProxy();

  /// <summary>
  /// Same hookup as the data listener, with the state delegate type.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanStateListenerProxy_director_connect")]
  public static extern void CSharp_IScanStateListenerProxy_director_connect(HandleRef obj, Brimeto.Ssi.DriverProxy.Scanner.Wrapper.IScanStateListenerProxy.ScanStateCallback cb);

  /// <summary>
  /// Scanner bindings: an add and remove pair for each of the three listener kinds, a state query,
  /// scan control and parameter creation.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_ISsiScannerProxy")]
  public static extern void CSharp_delete_ISsiScannerProxy(HandleRef jarg1);

  /// <summary>
  /// HandleRef on both arguments keeps the scanner wrapper and the listener wrapper reachable for
  /// the duration of the call.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_addScanDataListener")]
  public static extern void CSharp_ISsiScannerProxy_addScanDataListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_removeScanDataListener")]
  public static extern void CSharp_ISsiScannerProxy_removeScanDataListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_addScanProgressListener")]
  public static extern void CSharp_ISsiScannerProxy_addScanProgressListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_removeScanProgressListener")]
  public static extern void CSharp_ISsiScannerProxy_removeScanProgressListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_addScanStateListener")]
  public static extern void CSharp_ISsiScannerProxy_addScanStateListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_removeScanStateListener")]
  public static extern void CSharp_ISsiScannerProxy_removeScanStateListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The scanning state comes back as its int enum value.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_getScanningState")]
  public static extern int CSharp_ISsiScannerProxy_getScanningState(HandleRef jarg1);

  /// <summary>
  /// startScan is the one control call that takes a second handle. Stop, suspend and resume take
  /// only the scanner.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_startScan")]
  public static extern void CSharp_ISsiScannerProxy_startScan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_stopScan")]
  public static extern void CSharp_ISsiScannerProxy_stopScan(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_suspendScan")]
  public static extern void CSharp_ISsiScannerProxy_suspendScan(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_resumeScan")]
  public static extern void CSharp_ISsiScannerProxy_resumeScan(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_createScanParameter")]
  public static extern IntPtr CSharp_ISsiScannerProxy_createScanParameter(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_getSsiScanner")]
  public static extern IntPtr CSharp_ISsiScannerProxy_getSsiScanner(HandleRef jarg1);

  /// <summary>
  /// Each upcast takes a raw pointer to a derived native object and returns the pointer to its base
  /// part. The conversion happens natively because in C++ a base subobject can sit at a different
  /// address from the derived object, so the derived pointer cannot in general be reused as-is.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_Cartesian3DPointAndLuminanceProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_Cartesian3DPointAndLuminanceProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_Cartesian3DPointLuminanceRgbProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_Cartesian3DPointLuminanceRgbProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The five resolution upcasts follow the same rule, one for each resolution kind.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionAngularProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_IResolutionAngularProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionPresetProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_IResolutionPresetProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpatialProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_IResolutionSpatialProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionTimeBasedProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_IResolutionTimeBasedProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_IResolutionSpeedProxy_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Same conversion for the scanner type. Like the other upcasts it takes an IntPtr rather than a
  /// HandleRef, because it works on a bare pointer and not on a managed wrapper.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_ISsiScannerProxy_SWIGUpcast(IntPtr jarg1);
}

}
