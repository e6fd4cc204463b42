using global::System;
using global::System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>
/// Holds the P/Invoke entry points into the native common wrapper library, plus the callbacks that
/// library uses to hand strings and errors back to managed code. Every EntryPoint is "CSharp_"
/// followed by the member name; the registrations below keep their own names.
/// </summary>
public class BrimetoSsiCommonPINVOKE {

  protected class SWIGExceptionHelper {

    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoSsiCommon")]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoSsiCommon(
      ExceptionDelegate applicationDelegate,
      ExceptionDelegate arithmeticDelegate,
      ExceptionDelegate divideByZeroDelegate,
      ExceptionDelegate indexOutOfRangeDelegate,
      ExceptionDelegate invalidCastDelegate,
      ExceptionDelegate invalidOperationDelegate,
      ExceptionDelegate ioDelegate,
      ExceptionDelegate nullReferenceDelegate,
      ExceptionDelegate outOfMemoryDelegate,
      ExceptionDelegate overflowDelegate,
      ExceptionDelegate systemDelegate);

    [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiCommon")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiCommon(
      ExceptionArgumentDelegate argumentDelegate,
      ExceptionArgumentDelegate argumentNullDelegate,
      ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentNullException(paramName, message));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_BrimetoSsiCommon(applicationDelegate, arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate, ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, overflowDelegate, systemDelegate);
      SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiCommon(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Holds at most one exception per thread, raised by native code and thrown by the wrapper once
  /// the native call returns.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;
    private static int numExceptionsPending = 0;

    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(typeof(BrimetoSsiCommonPINVOKE)) {
        numExceptionsPending++;
      }
    }

    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(typeof(BrimetoSsiCommonPINVOKE)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterStringCallback_BrimetoSsiCommon")]
    public static extern void SWIGRegisterStringCallback_BrimetoSsiCommon(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_BrimetoSsiCommon(stringDelegate);
    }
  }

  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// A native byte buffer handed to a director: a pointer followed by a 32-bit unsigned size.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct ArrayAndSizeBundle {
    public IntPtr _array;
    public uint _size;
  }

  /// <summary>
  /// Routes an SsiException raised in the native common library to the pending-exception slot of
  /// the module whose call raised it. Each module registers its setter under the id it also hands
  /// to its own native library (SetModuleTypeIdentifier_*); an id no module registered goes to this
  /// class's slot.
  /// </summary>
  public class SsiExceptionHelper {

    public delegate void SsiExceptionSetDelegate(Exception e);
    public delegate void SsiExceptionDelegate(int moduleTypeId, string message, int errorCode);

    static SsiExceptionDelegate ssiExceptionDelegate = new SsiExceptionDelegate(SetPendingSsiException);
    static System.Collections.Generic.Dictionary<int, SsiExceptionSetDelegate> setters = new System.Collections.Generic.Dictionary<int, SsiExceptionSetDelegate>();

    [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SsiExceptionRegisterCallback")]
    public static extern void SsiExceptionRegisterCallback(SsiExceptionDelegate ssiExceptionDelegate);

    public static void AddExceptionSetter(int moduleTypeId, SsiExceptionSetDelegate setter) {
      lock(setters) {
        setters[moduleTypeId] = setter;
      }
    }

    static void SetPendingSsiException(int moduleTypeId, string message, int errorCode) {
      SsiExceptionSetDelegate setter;
      lock(setters) {
        if (!setters.TryGetValue(moduleTypeId, out setter)) setter = SWIGPendingException.Set;
      }
      setter(new global::Brimeto.Ssi.SsiException(message, errorCode));
    }

    static SsiExceptionHelper() {
      SsiExceptionRegisterCallback(ssiExceptionDelegate);
    }
  }

  protected static SsiExceptionHelper ssiExceptionHelper = new SsiExceptionHelper();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterDiagnosticSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterDiagnosticSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterDiagnosticSettingsProxy")]
  public static extern void delete_IConnectionParameterDiagnosticSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterDiagnosticSettingsProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterDiagnosticSettingsProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterDiagnosticSettingsProxy_set")]
  public static extern void IConnectionParameterDiagnosticSettingsProxy_set(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPinProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterPinProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterPinProxy")]
  public static extern void delete_IConnectionParameterPinProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPinProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterPinProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPinProxy_getPin")]
  public static extern string IConnectionParameterPinProxy_getPin(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPinProxy_setPin")]
  public static extern void IConnectionParameterPinProxy_setPin(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPukProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterPukProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterPukProxy")]
  public static extern void delete_IConnectionParameterPukProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPukProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterPukProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPukProxy_getPuk")]
  public static extern string IConnectionParameterPukProxy_getPuk(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPukProxy_setPuk")]
  public static extern void IConnectionParameterPukProxy_setPuk(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterRadioSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterRadioSettingsProxy")]
  public static extern void delete_IConnectionParameterRadioSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterRadioSettingsProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getChannel")]
  public static extern int IConnectionParameterRadioSettingsProxy_getChannel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_setChannel")]
  public static extern void IConnectionParameterRadioSettingsProxy_setChannel(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getChannelMaximum")]
  public static extern int IConnectionParameterRadioSettingsProxy_getChannelMaximum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getChannelMinimum")]
  public static extern int IConnectionParameterRadioSettingsProxy_getChannelMinimum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getNetworkId")]
  public static extern int IConnectionParameterRadioSettingsProxy_getNetworkId(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_setNetworkId")]
  public static extern void IConnectionParameterRadioSettingsProxy_setNetworkId(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getNetworkIdMaximum")]
  public static extern int IConnectionParameterRadioSettingsProxy_getNetworkIdMaximum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getNetworkIdMinimum")]
  public static extern int IConnectionParameterRadioSettingsProxy_getNetworkIdMinimum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_DisconnectModeVector")]
  public static extern void delete_DisconnectModeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_DisconnectModeVector_size")]
  public static extern uint DisconnectModeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_DisconnectModeVector_getitem")]
  public static extern int DisconnectModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_DisconnectModeVector")]
  public static extern IntPtr new_DisconnectModeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_M_PI_get")]
  public static extern double M_PI_get();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_INVALID_RADIAN_get")]
  public static extern double INVALID_RADIAN_get();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_EPSILON_get")]
  public static extern double EPSILON_get();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationContainerVector")]
  public static extern void delete_CalibrationContainerVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationContainerVector_size")]
  public static extern uint CalibrationContainerVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationContainerVector")]
  public static extern IntPtr new_CalibrationContainerVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationContainerVector_getitem")]
  public static extern IntPtr CalibrationContainerVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationParameterTypeVector")]
  public static extern void delete_CalibrationParameterTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationParameterTypeVector_size")]
  public static extern uint CalibrationParameterTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationParameterTypeVector")]
  public static extern IntPtr new_CalibrationParameterTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationParameterTypeVector_getitem")]
  public static extern int CalibrationParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationProgressProxy")]
  public static extern void delete_CalibrationProgressProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationProgressProxy")]
  public static extern IntPtr new_CalibrationProgressProxy(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationProgressProxy_getProgress")]
  public static extern int CalibrationProgressProxy_getProgress(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationProgressProxy_setProgress")]
  public static extern void CalibrationProgressProxy_setProgress(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationRequirementTypeVector")]
  public static extern void delete_CalibrationRequirementTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationRequirementTypeVector_size")]
  public static extern uint CalibrationRequirementTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationRequirementTypeVector")]
  public static extern IntPtr new_CalibrationRequirementTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationRequirementTypeVector_getitem")]
  public static extern int CalibrationRequirementTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationResultsEventProxy")]
  public static extern void delete_CalibrationResultsEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationResultsEventProxy")]
  public static extern IntPtr new_CalibrationResultsEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationResultsEventProxy_getCancel")]
  public static extern bool CalibrationResultsEventProxy_getCancel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationResultsEventProxy_setCancel")]
  public static extern void CalibrationResultsEventProxy_setCancel(HandleRef jarg1, bool jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationResultsEventProxy_hasCalibrationResult")]
  public static extern bool CalibrationResultsEventProxy_hasCalibrationResult(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationResultsEventProxy_getCalibrationResult")]
  public static extern IntPtr CalibrationResultsEventProxy_getCalibrationResult(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationStateChangedEventProxy")]
  public static extern void delete_CalibrationStateChangedEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationStateChangedEventProxy")]
  public static extern IntPtr new_CalibrationStateChangedEventProxy(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationStateChangedEventProxy_getState")]
  public static extern int CalibrationStateChangedEventProxy_getState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationStepChangedEventProxy")]
  public static extern void delete_CalibrationStepChangedEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationStepChangedEventProxy")]
  public static extern IntPtr new_CalibrationStepChangedEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationStepChangedEventProxy_getStep")]
  public static extern IntPtr CalibrationStepChangedEventProxy_getStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationTypeEventProxy")]
  public static extern void delete_CalibrationTypeEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationTypeEventProxy")]
  public static extern IntPtr new_CalibrationTypeEventProxy(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationTypeEventProxy_getCalibrationType")]
  public static extern int CalibrationTypeEventProxy_getCalibrationType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Cartesian2DPointProxy_SWIGUpcast")]
  public static extern IntPtr Cartesian2DPointProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_Cartesian2DPointProxy")]
  public static extern void delete_Cartesian2DPointProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_Cartesian2DPointProxy__SWIG_0")]
  public static extern IntPtr new_Cartesian2DPointProxy__SWIG_0(double jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_Cartesian2DPointProxy__SWIG_1")]
  public static extern IntPtr new_Cartesian2DPointProxy__SWIG_1(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Cartesian2DPointProxy_getX")]
  public static extern double Cartesian2DPointProxy_getX(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Cartesian2DPointProxy_setX")]
  public static extern void Cartesian2DPointProxy_setX(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Cartesian2DPointProxy_getY")]
  public static extern double Cartesian2DPointProxy_getY(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Cartesian2DPointProxy_setY")]
  public static extern void Cartesian2DPointProxy_setY(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Cartesian3DPointProxy_SWIGUpcast")]
  public static extern IntPtr Cartesian3DPointProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_Cartesian3DPointProxy")]
  public static extern void delete_Cartesian3DPointProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_Cartesian3DPointProxy__SWIG_0")]
  public static extern IntPtr new_Cartesian3DPointProxy__SWIG_0(double jarg1, double jarg2, double jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_Cartesian3DPointProxy__SWIG_1")]
  public static extern IntPtr new_Cartesian3DPointProxy__SWIG_1(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Cartesian3DPointProxy_getZ")]
  public static extern double Cartesian3DPointProxy_getZ(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Cartesian3DPointProxy_setZ")]
  public static extern void Cartesian3DPointProxy_setZ(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ConnectionParameterTypeVector")]
  public static extern void delete_ConnectionParameterTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionParameterTypeVector_size")]
  public static extern uint ConnectionParameterTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionParameterTypeVector_getitem")]
  public static extern int ConnectionParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ConnectionParameterTypeVector")]
  public static extern IntPtr new_ConnectionParameterTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ConnectionSettingsProxy")]
  public static extern void delete_ConnectionSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ConnectionSettingsProxy__SWIG_0")]
  public static extern IntPtr new_ConnectionSettingsProxy__SWIG_0(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ConnectionSettingsProxy__SWIG_1")]
  public static extern IntPtr new_ConnectionSettingsProxy__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionSettingsProxy_getConnectionType")]
  public static extern int ConnectionSettingsProxy_getConnectionType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionSettingsProxy_getConnectionParameter")]
  public static extern IntPtr ConnectionSettingsProxy_getConnectionParameter(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionSettingsProxy_hasConnectionParameter")]
  public static extern bool ConnectionSettingsProxy_hasConnectionParameter(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionSettingsProxy_getConnectionParameters")]
  public static extern IntPtr ConnectionSettingsProxy_getConnectionParameters(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ConnectionTypeVector")]
  public static extern void delete_ConnectionTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionTypeVector_size")]
  public static extern uint ConnectionTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionTypeVector_getitem")]
  public static extern int ConnectionTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ConnectionTypeVector")]
  public static extern IntPtr new_ConnectionTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_HaVaAnglesProxy")]
  public static extern void delete_HaVaAnglesProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_HaVaAnglesProxy__SWIG_0")]
  public static extern IntPtr new_HaVaAnglesProxy__SWIG_0();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_HaVaAnglesProxy__SWIG_1")]
  public static extern IntPtr new_HaVaAnglesProxy__SWIG_1(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_HaVaAnglesProxy__SWIG_2")]
  public static extern IntPtr new_HaVaAnglesProxy__SWIG_2(double jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesProxy_getHorizontalAngle")]
  public static extern double HaVaAnglesProxy_getHorizontalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesProxy_setHorizontalAngle")]
  public static extern void HaVaAnglesProxy_setHorizontalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesProxy_getVerticalAngle")]
  public static extern double HaVaAnglesProxy_getVerticalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesProxy_setVerticalAngle")]
  public static extern void HaVaAnglesProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesProxy_isEmpty")]
  public static extern bool HaVaAnglesProxy_isEmpty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesProxy_add__SWIG_0")]
  public static extern IntPtr HaVaAnglesProxy_add__SWIG_0(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesProxy_add__SWIG_1")]
  public static extern IntPtr HaVaAnglesProxy_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesProxy_getNormalizedRadianAngle")]
  public static extern double HaVaAnglesProxy_getNormalizedRadianAngle(double jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesProxy_clone")]
  public static extern IntPtr HaVaAnglesProxy_clone(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_HaVaAnglesVector")]
  public static extern void delete_HaVaAnglesVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_HaVaAnglesVector__SWIG_0")]
  public static extern IntPtr new_HaVaAnglesVector__SWIG_0();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_HaVaAnglesVector__SWIG_1")]
  public static extern IntPtr new_HaVaAnglesVector__SWIG_1(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_HaVaAnglesVector__SWIG_2")]
  public static extern IntPtr new_HaVaAnglesVector__SWIG_2(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_size")]
  public static extern uint HaVaAnglesVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_capacity")]
  public static extern uint HaVaAnglesVector_capacity(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_reserve")]
  public static extern void HaVaAnglesVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Clear")]
  public static extern void HaVaAnglesVector_Clear(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Add")]
  public static extern void HaVaAnglesVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_getitemcopy")]
  public static extern IntPtr HaVaAnglesVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_getitem")]
  public static extern IntPtr HaVaAnglesVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_setitem")]
  public static extern void HaVaAnglesVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_AddRange")]
  public static extern void HaVaAnglesVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_GetRange")]
  public static extern IntPtr HaVaAnglesVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Insert")]
  public static extern void HaVaAnglesVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_InsertRange")]
  public static extern void HaVaAnglesVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_RemoveAt")]
  public static extern void HaVaAnglesVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_RemoveRange")]
  public static extern void HaVaAnglesVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Repeat")]
  public static extern IntPtr HaVaAnglesVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Reverse__SWIG_0")]
  public static extern void HaVaAnglesVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Reverse__SWIG_1")]
  public static extern void HaVaAnglesVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_SetRange")]
  public static extern void HaVaAnglesVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Contains")]
  public static extern bool HaVaAnglesVector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_IndexOf")]
  public static extern int HaVaAnglesVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_LastIndexOf")]
  public static extern int HaVaAnglesVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Remove")]
  public static extern bool HaVaAnglesVector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_I2DPointProxy")]
  public static extern void delete_I2DPointProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I2DPointProxy_getCartesian2DPoint")]
  public static extern IntPtr I2DPointProxy_getCartesian2DPoint(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I2DPointProxy_getLuminance")]
  public static extern IntPtr I2DPointProxy_getLuminance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I2DPointProxy_getColor")]
  public static extern IntPtr I2DPointProxy_getColor(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_I2DPointProxy")]
  public static extern IntPtr new_I2DPointProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I3DPointProxy_SWIGUpcast")]
  public static extern IntPtr I3DPointProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_I3DPointProxy")]
  public static extern void delete_I3DPointProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I3DPointProxy_getCartesian3DPoint")]
  public static extern IntPtr I3DPointProxy_getCartesian3DPoint(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I3DPointProxy_getSpherical3DPoint")]
  public static extern IntPtr I3DPointProxy_getSpherical3DPoint(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_I3DPointProxy")]
  public static extern IntPtr new_I3DPointProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IActiveCalibrationChangedListenerProxy")]
  public static extern void delete_IActiveCalibrationChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IActiveCalibrationChangedListenerProxy")]
  public static extern IntPtr new_IActiveCalibrationChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IActiveCalibrationChangedListenerProxy_activeCalibrationTypeChanged")]
  public static extern void IActiveCalibrationChangedListenerProxy_activeCalibrationTypeChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IActiveCalibrationChangedListenerProxy_director_connect")]
  public static extern void IActiveCalibrationChangedListenerProxy_director_connect(HandleRef jarg1, IActiveCalibrationChangedListenerProxy.SwigDelegateIActiveCalibrationChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IApplicationLicenseProxy")]
  public static extern void delete_IApplicationLicenseProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_getApplicationId")]
  public static extern string IApplicationLicenseProxy_getApplicationId(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_getHostSerialNumber")]
  public static extern string IApplicationLicenseProxy_getHostSerialNumber(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_isSensorDriverAllowed")]
  public static extern bool IApplicationLicenseProxy_isSensorDriverAllowed(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_isGNSSAdvancedAllowed")]
  public static extern bool IApplicationLicenseProxy_isGNSSAdvancedAllowed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_isTotalStationAdvancedAllowed")]
  public static extern bool IApplicationLicenseProxy_isTotalStationAdvancedAllowed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IApplicationLicenseProxy")]
  public static extern IntPtr new_IApplicationLicenseProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_director_connect")]
  public static extern void IApplicationLicenseProxy_director_connect(HandleRef jarg1, IApplicationLicenseProxy.ApplicationIdCallback jarg2, IApplicationLicenseProxy.HostSerialNumberCallback jarg3, IApplicationLicenseProxy.SensorDriverAllowedCallback jarg4, IApplicationLicenseProxy.GnssAdvancedAllowedCallback jarg5, IApplicationLicenseProxy.TotalStationAdvancedAllowedCallback jarg6);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IBatteryProxy_SWIGUpcast")]
  public static extern IntPtr IBatteryProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IBatteryProxy")]
  public static extern void delete_IBatteryProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IBatteryProxy_getLevel")]
  public static extern int IBatteryProxy_getLevel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IBatteryProxy_getBatteryState")]
  public static extern int IBatteryProxy_getBatteryState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IBatteryProxy_getBatteryChargingState")]
  public static extern int IBatteryProxy_getBatteryChargingState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IBoolSensorProperty_SWIGUpcast")]
  public static extern IntPtr IBoolSensorProperty_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IBoolSensorProperty")]
  public static extern void delete_IBoolSensorProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IBoolSensorProperty_getValue")]
  public static extern bool IBoolSensorProperty_getValue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationContainerProxy")]
  public static extern void delete_ICalibrationContainerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_getSteps")]
  public static extern IntPtr ICalibrationContainerProxy_getSteps(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_setSteps")]
  public static extern void ICalibrationContainerProxy_setSteps(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_addCalibrationStepChangedListener")]
  public static extern void ICalibrationContainerProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_removeCalibrationStepChangedListener")]
  public static extern void ICalibrationContainerProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_getType")]
  public static extern int ICalibrationContainerProxy_getType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_runCalibrationBlocking")]
  public static extern void ICalibrationContainerProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_onCalibrationStepChanged")]
  public static extern void ICalibrationContainerProxy_onCalibrationStepChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_createParameter")]
  public static extern IntPtr ICalibrationContainerProxy_createParameter(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_listSupportedCalibrationParameterTypes")]
  public static extern IntPtr ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_isSupported")]
  public static extern bool ICalibrationContainerProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_getCalibrationRequirement")]
  public static extern IntPtr ICalibrationContainerProxy_getCalibrationRequirement(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes")]
  public static extern IntPtr ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationParameterIgnoreWarningProxy")]
  public static extern void delete_ICalibrationParameterIgnoreWarningProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterIgnoreWarningProxy_getCalibrationParameterType")]
  public static extern int ICalibrationParameterIgnoreWarningProxy_getCalibrationParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterIgnoreWarningProxy_getIgnore")]
  public static extern bool ICalibrationParameterIgnoreWarningProxy_getIgnore(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterIgnoreWarningProxy_setIgnore")]
  public static extern void ICalibrationParameterIgnoreWarningProxy_setIgnore(HandleRef jarg1, bool jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationParameterProxy")]
  public static extern void delete_ICalibrationParameterProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterProxy_getCalibrationParameterType")]
  public static extern int ICalibrationParameterProxy_getCalibrationParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterProxy_getCalibrationParameterIgnoreWarning")]
  public static extern IntPtr ICalibrationParameterProxy_getCalibrationParameterIgnoreWarning(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationParameterVector")]
  public static extern void delete_ICalibrationParameterVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_Clear")]
  public static extern void ICalibrationParameterVector_Clear(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_Add")]
  public static extern void ICalibrationParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_size")]
  public static extern uint ICalibrationParameterVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_capacity")]
  public static extern uint ICalibrationParameterVector_capacity(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_reserve")]
  public static extern void ICalibrationParameterVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationParameterVector__SWIG_0")]
  public static extern IntPtr new_ICalibrationParameterVector__SWIG_0();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationParameterVector__SWIG_1")]
  public static extern IntPtr new_ICalibrationParameterVector__SWIG_1(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationParameterVector__SWIG_2")]
  public static extern IntPtr new_ICalibrationParameterVector__SWIG_2(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_getitemcopy")]
  public static extern IntPtr ICalibrationParameterVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_getitem")]
  public static extern IntPtr ICalibrationParameterVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_setitem")]
  public static extern void ICalibrationParameterVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_AddRange")]
  public static extern void ICalibrationParameterVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_GetRange")]
  public static extern IntPtr ICalibrationParameterVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_Insert")]
  public static extern void ICalibrationParameterVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_InsertRange")]
  public static extern void ICalibrationParameterVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_RemoveAt")]
  public static extern void ICalibrationParameterVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_RemoveRange")]
  public static extern void ICalibrationParameterVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_Repeat")]
  public static extern IntPtr ICalibrationParameterVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_Reverse__SWIG_0")]
  public static extern void ICalibrationParameterVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_Reverse__SWIG_1")]
  public static extern void ICalibrationParameterVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_SetRange")]
  public static extern void ICalibrationParameterVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_Contains")]
  public static extern bool ICalibrationParameterVector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_IndexOf")]
  public static extern int ICalibrationParameterVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_LastIndexOf")]
  public static extern int ICalibrationParameterVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_Remove")]
  public static extern bool ICalibrationParameterVector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationProgressListenerProxy")]
  public static extern void delete_ICalibrationProgressListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationProgressListenerProxy_onCalibrationProgressUpdate")]
  public static extern void ICalibrationProgressListenerProxy_onCalibrationProgressUpdate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationProgressListenerProxy")]
  public static extern IntPtr new_ICalibrationProgressListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationProgressListenerProxy_director_connect")]
  public static extern void ICalibrationProgressListenerProxy_director_connect(HandleRef jarg1, ICalibrationProgressListenerProxy.SwigDelegateICalibrationProgressListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationRequirementProxy")]
  public static extern void delete_ICalibrationRequirementProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationRequirementProxy_getType")]
  public static extern int ICalibrationRequirementProxy_getType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationResultProxy")]
  public static extern void delete_ICalibrationResultProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationResultProxy_getCalibrationResultType")]
  public static extern int ICalibrationResultProxy_getCalibrationResultType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationResultVector")]
  public static extern void delete_ICalibrationResultVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationResultVector_size")]
  public static extern uint ICalibrationResultVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationResultVector_getitem")]
  public static extern IntPtr ICalibrationResultVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationResultVector")]
  public static extern IntPtr new_ICalibrationResultVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationResultsListenerProxy")]
  public static extern void delete_ICalibrationResultsListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationResultsListenerProxy_calibrationResults")]
  public static extern void ICalibrationResultsListenerProxy_calibrationResults(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationResultsListenerProxy")]
  public static extern IntPtr new_ICalibrationResultsListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationResultsListenerProxy_director_connect")]
  public static extern void ICalibrationResultsListenerProxy_director_connect(HandleRef jarg1, ICalibrationResultsListenerProxy.SwigDelegateICalibrationResultsListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStateChangedListenerProxy")]
  public static extern void delete_ICalibrationStateChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStateChangedListenerProxy_calibrationStateChanged")]
  public static extern void ICalibrationStateChangedListenerProxy_calibrationStateChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationStateChangedListenerProxy")]
  public static extern IntPtr new_ICalibrationStateChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStateChangedListenerProxy_director_connect")]
  public static extern void ICalibrationStateChangedListenerProxy_director_connect(HandleRef jarg1, ICalibrationStateChangedListenerProxy.SwigDelegateICalibrationStateChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepAutomaticProxy_SWIGUpcast")]
  public static extern IntPtr ICalibrationStepAutomaticProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepAutomaticProxy")]
  public static extern void delete_ICalibrationStepAutomaticProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepAutomaticProxy_getAutomaticAction")]
  public static extern int ICalibrationStepAutomaticProxy_getAutomaticAction(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepChangedListenerProxy")]
  public static extern void delete_ICalibrationStepChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepChangedListenerProxy_calibrationStepChanged")]
  public static extern void ICalibrationStepChangedListenerProxy_calibrationStepChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationStepChangedListenerProxy")]
  public static extern IntPtr new_ICalibrationStepChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepChangedListenerProxy_director_connect")]
  public static extern void ICalibrationStepChangedListenerProxy_director_connect(HandleRef jarg1, ICalibrationStepChangedListenerProxy.SwigDelegateICalibrationStepChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepManualProxy_SWIGUpcast")]
  public static extern IntPtr ICalibrationStepManualProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepManualProxy")]
  public static extern void delete_ICalibrationStepManualProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepManualProxy_getManualAction")]
  public static extern int ICalibrationStepManualProxy_getManualAction(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepProxy")]
  public static extern void delete_ICalibrationStepProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_addCalibrationStateChangedListener")]
  public static extern void ICalibrationStepProxy_addCalibrationStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_removeCalibrationStateChangedListener")]
  public static extern void ICalibrationStepProxy_removeCalibrationStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_addCalibrationProgressListener")]
  public static extern void ICalibrationStepProxy_addCalibrationProgressListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_removeCalibrationProgressListener")]
  public static extern void ICalibrationStepProxy_removeCalibrationProgressListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_getState")]
  public static extern int ICalibrationStepProxy_getState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_setState")]
  public static extern void ICalibrationStepProxy_setState(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_getType")]
  public static extern int ICalibrationStepProxy_getType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_runAction")]
  public static extern void ICalibrationStepProxy_runAction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_prepare")]
  public static extern void ICalibrationStepProxy_prepare(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_reset")]
  public static extern void ICalibrationStepProxy_reset(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_confirm")]
  public static extern void ICalibrationStepProxy_confirm(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_cancel")]
  public static extern void ICalibrationStepProxy_cancel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_isConfirmed")]
  public static extern bool ICalibrationStepProxy_isConfirmed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_isCanceled")]
  public static extern bool ICalibrationStepProxy_isCanceled(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_isProgressUpdateSupported")]
  public static extern bool ICalibrationStepProxy_isProgressUpdateSupported(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_getCalibrationStepAutomatic")]
  public static extern IntPtr ICalibrationStepProxy_getCalibrationStepAutomatic(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_getCalibrationStepManual")]
  public static extern IntPtr ICalibrationStepProxy_getCalibrationStepManual(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_getCalibrationStepResult")]
  public static extern IntPtr ICalibrationStepProxy_getCalibrationStepResult(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepResultProxy_SWIGUpcast")]
  public static extern IntPtr ICalibrationStepResultProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepResultProxy")]
  public static extern void delete_ICalibrationStepResultProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepResultProxy_hasCalibrationResult")]
  public static extern bool ICalibrationStepResultProxy_hasCalibrationResult(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepResultProxy_getCalibrationResult")]
  public static extern IntPtr ICalibrationStepResultProxy_getCalibrationResult(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepResultProxy_getCalibrationResults")]
  public static extern IntPtr ICalibrationStepResultProxy_getCalibrationResults(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepVector")]
  public static extern void delete_ICalibrationStepVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepVector_size")]
  public static extern uint ICalibrationStepVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepVector_getitem")]
  public static extern IntPtr ICalibrationStepVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationStepVector")]
  public static extern IntPtr new_ICalibrationStepVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IColorProxy")]
  public static extern void delete_IColorProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IColorProxy_getRGBColorModel")]
  public static extern IntPtr IColorProxy_getRGBColorModel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IColorProxy")]
  public static extern IntPtr new_IColorProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICommunicatorProxy")]
  public static extern void delete_ICommunicatorProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_connect")]
  public static extern bool ICommunicatorProxy_connect(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_cancelConnect")]
  public static extern bool ICommunicatorProxy_cancelConnect(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_disconnect")]
  public static extern bool ICommunicatorProxy_disconnect(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_addConnectionStateChangedListener")]
  public static extern void ICommunicatorProxy_addConnectionStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_removeConnectionStateChangedListener")]
  public static extern void ICommunicatorProxy_removeConnectionStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_getConnectionState")]
  public static extern int ICommunicatorProxy_getConnectionState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_setMessageReceivedListener")]
  public static extern void ICommunicatorProxy_setMessageReceivedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_pushMessage")]
  public static extern void ICommunicatorProxy_pushMessage(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_onNewMessageReceived")]
  public static extern void ICommunicatorProxy_onNewMessageReceived(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICommunicatorProxy")]
  public static extern IntPtr new_ICommunicatorProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_director_connect")]
  public static extern void ICommunicatorProxy_director_connect(HandleRef jarg1, ICommunicatorProxy.ConnectDelegate jarg2, ICommunicatorProxy.CancelConnectDelegate jarg3, ICommunicatorProxy.DisconnectDelegate jarg4, ICommunicatorProxy.AddConnectionStateListenerDelegate jarg5, ICommunicatorProxy.RemoveConnectionStateListenerDelegate jarg6, ICommunicatorProxy.GetConnectionStateDelegate jarg7, ICommunicatorProxy.PushMessageDelegate jarg8, ICommunicatorProxy.SetMessageReceivedListenerDelegate jarg9, ICommunicatorProxy.NewMessageReceivedDelegate jarg10);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterBluetoothSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterBluetoothSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterBluetoothSettingsProxy")]
  public static extern void delete_IConnectionParameterBluetoothSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterBluetoothSettingsProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterBluetoothSettingsProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterBluetoothSettingsProxy_getAddress")]
  public static extern string IConnectionParameterBluetoothSettingsProxy_getAddress(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterBluetoothSettingsProxy_setAddress")]
  public static extern void IConnectionParameterBluetoothSettingsProxy_setAddress(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterExternalSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterExternalSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterExternalSettingsProxy")]
  public static extern void delete_IConnectionParameterExternalSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterExternalSettingsProxy_getCommunicator")]
  public static extern IntPtr IConnectionParameterExternalSettingsProxy_getCommunicator(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterExternalSettingsProxy_setCommunicator")]
  public static extern void IConnectionParameterExternalSettingsProxy_setCommunicator(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterProxy")]
  public static extern void delete_IConnectionParameterProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getSerialSettings")]
  public static extern IntPtr IConnectionParameterProxy_getSerialSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getExternalSettings")]
  public static extern IntPtr IConnectionParameterProxy_getExternalSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getBluetoothSettings")]
  public static extern IntPtr IConnectionParameterProxy_getBluetoothSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getWifiSettings")]
  public static extern IntPtr IConnectionParameterProxy_getWifiSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getTCPIPSettings")]
  public static extern IntPtr IConnectionParameterProxy_getTCPIPSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getRadioSettings")]
  public static extern IntPtr IConnectionParameterProxy_getRadioSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getUSBSettings")]
  public static extern IntPtr IConnectionParameterProxy_getUSBSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getSerialNumberSettings")]
  public static extern IntPtr IConnectionParameterProxy_getSerialNumberSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getPukSettings")]
  public static extern IntPtr IConnectionParameterProxy_getPukSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getPinSettings")]
  public static extern IntPtr IConnectionParameterProxy_getPinSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getDiagnosticSettings")]
  public static extern IntPtr IConnectionParameterProxy_getDiagnosticSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialNumberProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterSerialNumberProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterSerialNumberProxy")]
  public static extern void delete_IConnectionParameterSerialNumberProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialNumberProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterSerialNumberProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialNumberProxy_getSerialNumber")]
  public static extern string IConnectionParameterSerialNumberProxy_getSerialNumber(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialNumberProxy_setSerialNumber")]
  public static extern void IConnectionParameterSerialNumberProxy_setSerialNumber(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterSerialSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterSerialSettingsProxy")]
  public static extern void delete_IConnectionParameterSerialSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialSettingsProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterSerialSettingsProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialSettingsProxy_getPort")]
  public static extern int IConnectionParameterSerialSettingsProxy_getPort(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialSettingsProxy_setPort")]
  public static extern void IConnectionParameterSerialSettingsProxy_setPort(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterTCPIPSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterTCPIPSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterTCPIPSettingsProxy")]
  public static extern void delete_IConnectionParameterTCPIPSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterTCPIPSettingsProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterTCPIPSettingsProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterTCPIPSettingsProxy_getIPV4Address")]
  public static extern string IConnectionParameterTCPIPSettingsProxy_getIPV4Address(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterTCPIPSettingsProxy_getTCPIPPort")]
  public static extern int IConnectionParameterTCPIPSettingsProxy_getTCPIPPort(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterTCPIPSettingsProxy_setIPV4Address")]
  public static extern void IConnectionParameterTCPIPSettingsProxy_setIPV4Address(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterTCPIPSettingsProxy_setTCPIPPort")]
  public static extern void IConnectionParameterTCPIPSettingsProxy_setTCPIPPort(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterUSBSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterUSBSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterUSBSettingsProxy")]
  public static extern void delete_IConnectionParameterUSBSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterUSBSettingsProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterUSBSettingsProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterUSBSettingsProxy_getVendorId")]
  public static extern int IConnectionParameterUSBSettingsProxy_getVendorId(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterUSBSettingsProxy_setVendorId")]
  public static extern void IConnectionParameterUSBSettingsProxy_setVendorId(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterUSBSettingsProxy_getProductId")]
  public static extern int IConnectionParameterUSBSettingsProxy_getProductId(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterUSBSettingsProxy_setProductId")]
  public static extern void IConnectionParameterUSBSettingsProxy_setProductId(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterVector")]
  public static extern void delete_IConnectionParameterVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Clear")]
  public static extern void IConnectionParameterVector_Clear(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Add")]
  public static extern void IConnectionParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_size")]
  public static extern uint IConnectionParameterVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_capacity")]
  public static extern uint IConnectionParameterVector_capacity(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_reserve")]
  public static extern void IConnectionParameterVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IConnectionParameterVector__SWIG_0")]
  public static extern IntPtr new_IConnectionParameterVector__SWIG_0();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IConnectionParameterVector__SWIG_1")]
  public static extern IntPtr new_IConnectionParameterVector__SWIG_1(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IConnectionParameterVector__SWIG_2")]
  public static extern IntPtr new_IConnectionParameterVector__SWIG_2(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_getitemcopy")]
  public static extern IntPtr IConnectionParameterVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_getitem")]
  public static extern IntPtr IConnectionParameterVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_setitem")]
  public static extern void IConnectionParameterVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_AddRange")]
  public static extern void IConnectionParameterVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_GetRange")]
  public static extern IntPtr IConnectionParameterVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Insert")]
  public static extern void IConnectionParameterVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_InsertRange")]
  public static extern void IConnectionParameterVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_RemoveAt")]
  public static extern void IConnectionParameterVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_RemoveRange")]
  public static extern void IConnectionParameterVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Repeat")]
  public static extern IntPtr IConnectionParameterVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Reverse__SWIG_0")]
  public static extern void IConnectionParameterVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Reverse__SWIG_1")]
  public static extern void IConnectionParameterVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_SetRange")]
  public static extern void IConnectionParameterVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Contains")]
  public static extern bool IConnectionParameterVector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_IndexOf")]
  public static extern int IConnectionParameterVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_LastIndexOf")]
  public static extern int IConnectionParameterVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Remove")]
  public static extern bool IConnectionParameterVector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterWifiSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterWifiSettingsProxy")]
  public static extern void delete_IConnectionParameterWifiSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterWifiSettingsProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_getIPV4Address")]
  public static extern string IConnectionParameterWifiSettingsProxy_getIPV4Address(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_getTCPIPPort")]
  public static extern int IConnectionParameterWifiSettingsProxy_getTCPIPPort(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_setIPV4Address")]
  public static extern void IConnectionParameterWifiSettingsProxy_setIPV4Address(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_setTCPIPPort")]
  public static extern void IConnectionParameterWifiSettingsProxy_setTCPIPPort(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionStateChangedListenerProxy")]
  public static extern void delete_IConnectionStateChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionStateChangedListenerProxy_onConnectionStateChanged")]
  public static extern void IConnectionStateChangedListenerProxy_onConnectionStateChanged(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IConnectionStateChangedListenerProxy")]
  public static extern IntPtr new_IConnectionStateChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionStateChangedListenerProxy_director_connect")]
  public static extern void IConnectionStateChangedListenerProxy_director_connect(HandleRef jarg1, IConnectionStateChangedListenerProxy.SwigDelegateIConnectionStateChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICurrentPowerSourceChangedListenerProxy")]
  public static extern void delete_ICurrentPowerSourceChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged")]
  public static extern void ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICurrentPowerSourceChangedListenerProxy")]
  public static extern IntPtr new_ICurrentPowerSourceChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICurrentPowerSourceChangedListenerProxy_director_connect")]
  public static extern void ICurrentPowerSourceChangedListenerProxy_director_connect(HandleRef jarg1, ICurrentPowerSourceChangedListenerProxy.SwigDelegateICurrentPowerSourceChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IDriverInformationProxy")]
  public static extern void delete_IDriverInformationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverInformationProxy_getUniqueId")]
  public static extern string IDriverInformationProxy_getUniqueId(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverInformationProxy_getDisplayName")]
  public static extern string IDriverInformationProxy_getDisplayName(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverInformationProxy_getVersion")]
  public static extern string IDriverInformationProxy_getVersion(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverInformationProxy_getCopyright")]
  public static extern string IDriverInformationProxy_getCopyright(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverInformationProxy_getLicenseName")]
  public static extern string IDriverInformationProxy_getLicenseName(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IDriverManagerProxy")]
  public static extern void delete_IDriverManagerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverManagerProxy_loadDriver")]
  public static extern IntPtr IDriverManagerProxy_loadDriver(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverManagerProxy_freeDriver")]
  public static extern void IDriverManagerProxy_freeDriver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverManagerProxy_freeSensor")]
  public static extern void IDriverManagerProxy_freeSensor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverManagerProxy_setDriverLogFilePath")]
  public static extern void IDriverManagerProxy_setDriverLogFilePath(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverManagerProxy_getDriverLogFilePath")]
  public static extern string IDriverManagerProxy_getDriverLogFilePath(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverManagerProxy_getSerialNumber")]
  public static extern string IDriverManagerProxy_getSerialNumber(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IDriverProxy")]
  public static extern void delete_IDriverProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverProxy_getDriverInformation")]
  public static extern IntPtr IDriverProxy_getDriverInformation(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverProxy_getApplicationLicense")]
  public static extern IntPtr IDriverProxy_getApplicationLicense(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverProxy_setApplicationLicense")]
  public static extern void IDriverProxy_setApplicationLicense(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverProxy_createSensor")]
  public static extern IntPtr IDriverProxy_createSensor(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverProxy_destroySensor")]
  public static extern void IDriverProxy_destroySensor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IExternalPowerProxy_SWIGUpcast")]
  public static extern IntPtr IExternalPowerProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IExternalPowerProxy")]
  public static extern void delete_IExternalPowerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IExternalPowerProxy_getExternalPowerState")]
  public static extern int IExternalPowerProxy_getExternalPowerState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFirmwareUpdateRecommendedPropertyProxy_SWIGUpcast")]
  public static extern IntPtr IFirmwareUpdateRecommendedPropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFirmwareUpdateRecommendedPropertyProxy")]
  public static extern void delete_IFirmwareUpdateRecommendedPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameAreaProxy_SWIGUpcast")]
  public static extern IntPtr IFrameAreaProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameAreaProxy")]
  public static extern void delete_IFrameAreaProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameAreaProxy_getStartHorizontalAngle")]
  public static extern double IFrameAreaProxy_getStartHorizontalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameAreaProxy_getStopHorizontalAngle")]
  public static extern double IFrameAreaProxy_getStopHorizontalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameAreaProxy_setStartHorizontalAngle")]
  public static extern void IFrameAreaProxy_setStartHorizontalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameAreaProxy_setStopHorizontalAngle")]
  public static extern void IFrameAreaProxy_setStopHorizontalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameBoundsProxy")]
  public static extern void delete_IFrameBoundsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameBoundsProxy_getBoundingFrame")]
  public static extern IntPtr IFrameBoundsProxy_getBoundingFrame(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameBoundsProxy_getHorizontalSpan")]
  public static extern double IFrameBoundsProxy_getHorizontalSpan(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameBoundsProxy_getVerticalSpan")]
  public static extern double IFrameBoundsProxy_getVerticalSpan(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameDomeProxy_SWIGUpcast")]
  public static extern IntPtr IFrameDomeProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameDomeProxy")]
  public static extern void delete_IFrameDomeProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameDomeProxy_getVerticalAngle")]
  public static extern double IFrameDomeProxy_getVerticalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameDomeProxy_setVerticalAngle")]
  public static extern void IFrameDomeProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameFullProxy_SWIGUpcast")]
  public static extern IntPtr IFrameFullProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameFullProxy")]
  public static extern void delete_IFrameFullProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFramePolygonalProxy_SWIGUpcast")]
  public static extern IntPtr IFramePolygonalProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFramePolygonalProxy")]
  public static extern void delete_IFramePolygonalProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFramePolygonalProxy_getVertexList")]
  public static extern IntPtr IFramePolygonalProxy_getVertexList(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFramePolygonalProxy_setVertexList")]
  public static extern void IFramePolygonalProxy_setVertexList(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameProxy")]
  public static extern void delete_IFrameProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_equals")]
  public static extern bool IFrameProxy_equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameType")]
  public static extern int IFrameProxy_getFrameType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getNumberOfVertices")]
  public static extern int IFrameProxy_getNumberOfVertices(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_clone")]
  public static extern IntPtr IFrameProxy_clone(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameBounds")]
  public static extern IntPtr IFrameProxy_getFrameBounds(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameVerticalLimits")]
  public static extern IntPtr IFrameProxy_getFrameVerticalLimits(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameRectangular")]
  public static extern IntPtr IFrameProxy_getFrameRectangular(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFramePolygonal")]
  public static extern IntPtr IFrameProxy_getFramePolygonal(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameRing")]
  public static extern IntPtr IFrameProxy_getFrameRing(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameFull")]
  public static extern IntPtr IFrameProxy_getFrameFull(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameDome")]
  public static extern IntPtr IFrameProxy_getFrameDome(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameArea")]
  public static extern IntPtr IFrameProxy_getFrameArea(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRectangularProxy_SWIGUpcast")]
  public static extern IntPtr IFrameRectangularProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameRectangularProxy")]
  public static extern void delete_IFrameRectangularProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRectangularProxy_getUpperLeftCorner")]
  public static extern IntPtr IFrameRectangularProxy_getUpperLeftCorner(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRectangularProxy_getLowerRightCorner")]
  public static extern IntPtr IFrameRectangularProxy_getLowerRightCorner(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRectangularProxy_setOppositeCorners")]
  public static extern void IFrameRectangularProxy_setOppositeCorners(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRingProxy_SWIGUpcast")]
  public static extern IntPtr IFrameRingProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameRingProxy")]
  public static extern void delete_IFrameRingProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRingProxy_getStartVerticalAngle")]
  public static extern double IFrameRingProxy_getStartVerticalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRingProxy_setStartVerticalAngle")]
  public static extern void IFrameRingProxy_setStartVerticalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRingProxy_getStopVerticalAngle")]
  public static extern double IFrameRingProxy_getStopVerticalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRingProxy_setStopVerticalAngle")]
  public static extern void IFrameRingProxy_setStopVerticalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameVerticalLimitsProxy")]
  public static extern void delete_IFrameVerticalLimitsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameVerticalLimitsProxy_getVerticalLimitMin")]
  public static extern double IFrameVerticalLimitsProxy_getVerticalLimitMin(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameVerticalLimitsProxy_getVerticalLimitMax")]
  public static extern double IFrameVerticalLimitsProxy_getVerticalLimitMax(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IInstalledMemoryPropertyProxy_SWIGUpcast")]
  public static extern IntPtr IInstalledMemoryPropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IInstalledMemoryPropertyProxy")]
  public static extern void delete_IInstalledMemoryPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IInternalBatteryProxy_SWIGUpcast")]
  public static extern IntPtr IInternalBatteryProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IInternalBatteryProxy")]
  public static extern void delete_IInternalBatteryProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ILongSensorProperty_SWIGUpcast")]
  public static extern IntPtr ILongSensorProperty_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ILongSensorProperty")]
  public static extern void delete_ILongSensorProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ILongSensorProperty_getValue")]
  public static extern long ILongSensorProperty_getValue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ILuminanceProxy")]
  public static extern void delete_ILuminanceProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ILuminanceProxy_getOneByteLuminance")]
  public static extern IntPtr ILuminanceProxy_getOneByteLuminance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerAlignmentProxy_SWIGUpcast")]
  public static extern IntPtr IMagnetometerAlignmentProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IMagnetometerAlignmentProxy")]
  public static extern void delete_IMagnetometerAlignmentProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerAlignmentProxy_getMagnetometerAlignment")]
  public static extern IntPtr IMagnetometerAlignmentProxy_getMagnetometerAlignment(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerCalibrationProxy_SWIGUpcast")]
  public static extern IntPtr IMagnetometerCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IMagnetometerCalibrationProxy")]
  public static extern void delete_IMagnetometerCalibrationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerCalibrationProxy_getMagnetometerCalibration")]
  public static extern IntPtr IMagnetometerCalibrationProxy_getMagnetometerCalibration(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IMessageReceivedListenerProxy")]
  public static extern void delete_IMessageReceivedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMessageReceivedListenerProxy_onMessageReceived")]
  public static extern void IMessageReceivedListenerProxy_onMessageReceived(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IOneByteLuminanceProxy_SWIGUpcast")]
  public static extern IntPtr IOneByteLuminanceProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IOneByteLuminanceProxy")]
  public static extern void delete_IOneByteLuminanceProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IOneByteLuminanceProxy_getLuminance")]
  public static extern byte IOneByteLuminanceProxy_getLuminance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IPowerSourceProxy")]
  public static extern void delete_IPowerSourceProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceProxy_getPowerSourceType")]
  public static extern int IPowerSourceProxy_getPowerSourceType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceProxy_getInternalBattery")]
  public static extern IntPtr IPowerSourceProxy_getInternalBattery(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceProxy_getRadioBattery")]
  public static extern IntPtr IPowerSourceProxy_getRadioBattery(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceProxy_getExternalPower")]
  public static extern IntPtr IPowerSourceProxy_getExternalPower(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IPowerSourceVector")]
  public static extern void delete_IPowerSourceVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceVector_size")]
  public static extern uint IPowerSourceVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceVector_getitem")]
  public static extern IntPtr IPowerSourceVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IPowerSourceVector")]
  public static extern IntPtr new_IPowerSourceVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_SWIGUpcast")]
  public static extern IntPtr IRGBColorModelProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IRGBColorModelProxy")]
  public static extern void delete_IRGBColorModelProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_getRed")]
  public static extern byte IRGBColorModelProxy_getRed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_setRed")]
  public static extern void IRGBColorModelProxy_setRed(HandleRef jarg1, byte jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_getGreen")]
  public static extern byte IRGBColorModelProxy_getGreen(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_setGreen")]
  public static extern void IRGBColorModelProxy_setGreen(HandleRef jarg1, byte jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_getBlue")]
  public static extern byte IRGBColorModelProxy_getBlue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_setBlue")]
  public static extern void IRGBColorModelProxy_setBlue(HandleRef jarg1, byte jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRadioBatteryProxy_SWIGUpcast")]
  public static extern IntPtr IRadioBatteryProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IRadioBatteryProxy")]
  public static extern void delete_IRadioBatteryProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IRawMessageListenerProxy")]
  public static extern void delete_IRawMessageListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRawMessageListenerProxy_onRawMessageUpdate")]
  public static extern void IRawMessageListenerProxy_onRawMessageUpdate(HandleRef jarg1, int jarg2, byte[] jarg3, uint jarg4);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IRawMessageListenerProxy")]
  public static extern IntPtr new_IRawMessageListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRawMessageListenerProxy_director_connect")]
  public static extern void IRawMessageListenerProxy_director_connect(HandleRef jarg1, IRawMessageListenerProxy.SwigDelegateIRawMessageListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorFirmwarePropertyProxy_SWIGUpcast")]
  public static extern IntPtr ISensorFirmwarePropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorFirmwarePropertyProxy")]
  public static extern void delete_ISensorFirmwarePropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast")]
  public static extern IntPtr ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorFirmwareWarrantyDatePropertyProxy")]
  public static extern void delete_ISensorFirmwareWarrantyDatePropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorModelPropertyProxy_SWIGUpcast")]
  public static extern IntPtr ISensorModelPropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorModelPropertyProxy")]
  public static extern void delete_ISensorModelPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorNamePropertyProxy_SWIGUpcast")]
  public static extern IntPtr ISensorNamePropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorNamePropertyProxy")]
  public static extern void delete_ISensorNamePropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorPropertyProxy")]
  public static extern void delete_ISensorPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getSensorFirmwareProperty")]
  public static extern IntPtr ISensorPropertyProxy_getSensorFirmwareProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getSensorNameProperty")]
  public static extern IntPtr ISensorPropertyProxy_getSensorNameProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getSensorModelProperty")]
  public static extern IntPtr ISensorPropertyProxy_getSensorModelProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getSensorSerialNumberProperty")]
  public static extern IntPtr ISensorPropertyProxy_getSensorSerialNumberProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getInstalledMemoryProperty")]
  public static extern IntPtr ISensorPropertyProxy_getInstalledMemoryProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty")]
  public static extern IntPtr ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty")]
  public static extern IntPtr ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ISensorPropertyProxy")]
  public static extern IntPtr new_ISensorPropertyProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_SWIGUpcast")]
  public static extern IntPtr ISensorProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorProxy")]
  public static extern void delete_ISensorProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_addConnectionStateChangedListener")]
  public static extern void ISensorProxy_addConnectionStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_removeConnectionStateChangedListener")]
  public static extern void ISensorProxy_removeConnectionStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_getConnectionSettings")]
  public static extern IntPtr ISensorProxy_getConnectionSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_getConnectionState")]
  public static extern int ISensorProxy_getConnectionState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_isConnectionTypeSupported")]
  public static extern bool ISensorProxy_isConnectionTypeSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_isConnectionParameterTypeSupported")]
  public static extern bool ISensorProxy_isConnectionParameterTypeSupported(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_listSupportedConnectionTypes")]
  public static extern IntPtr ISensorProxy_listSupportedConnectionTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_listSupportedConnectionParameterTypes")]
  public static extern IntPtr ISensorProxy_listSupportedConnectionParameterTypes(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_createConnectionParameter")]
  public static extern IntPtr ISensorProxy_createConnectionParameter(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_cancelConnect")]
  public static extern void ISensorProxy_cancelConnect(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_disconnect__SWIG_0")]
  public static extern void ISensorProxy_disconnect__SWIG_0(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_connect")]
  public static extern void ISensorProxy_connect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_listSupportedDisconnectModes")]
  public static extern IntPtr ISensorProxy_listSupportedDisconnectModes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_isSupported")]
  public static extern bool ISensorProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_disconnect__SWIG_1")]
  public static extern void ISensorProxy_disconnect__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorSerialNumberPropertyProxy_SWIGUpcast")]
  public static extern IntPtr ISensorSerialNumberPropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorSerialNumberPropertyProxy")]
  public static extern void delete_ISensorSerialNumberPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiAuthenticationProxy_SWIGUpcast")]
  public static extern IntPtr ISsiAuthenticationProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiAuthenticationProxy")]
  public static extern void delete_ISsiAuthenticationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiAuthenticationProxy_setAuthenticationPin")]
  public static extern void ISsiAuthenticationProxy_setAuthenticationPin(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiAuthenticationProxy_getAuthenticationPin")]
  public static extern string ISsiAuthenticationProxy_getAuthenticationPin(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiAuthenticationProxy_getAuthenticationPuk")]
  public static extern string ISsiAuthenticationProxy_getAuthenticationPuk(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiAuthenticationProxy_getAuthentication")]
  public static extern IntPtr ISsiAuthenticationProxy_getAuthentication(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_SWIGUpcast")]
  public static extern IntPtr ISsiCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiCalibrationProxy")]
  public static extern void delete_ISsiCalibrationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_getActiveCalibrationType")]
  public static extern int ISsiCalibrationProxy_getActiveCalibrationType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_hasCalibration")]
  public static extern bool ISsiCalibrationProxy_hasCalibration(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_listSupportedCalibrations")]
  public static extern IntPtr ISsiCalibrationProxy_listSupportedCalibrations(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_getCalibration")]
  public static extern IntPtr ISsiCalibrationProxy_getCalibration(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_addActiveCalibrationChangeListener")]
  public static extern void ISsiCalibrationProxy_addActiveCalibrationChangeListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_removeActiveCalibrationChangeListener")]
  public static extern void ISsiCalibrationProxy_removeActiveCalibrationChangeListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_getSsiCalibration")]
  public static extern IntPtr ISsiCalibrationProxy_getSsiCalibration(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiDiagnosticsProxy_SWIGUpcast")]
  public static extern IntPtr ISsiDiagnosticsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiDiagnosticsProxy")]
  public static extern void delete_ISsiDiagnosticsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiDiagnosticsProxy_addRawMessageListener")]
  public static extern void ISsiDiagnosticsProxy_addRawMessageListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiDiagnosticsProxy_removeRawMessageListener")]
  public static extern void ISsiDiagnosticsProxy_removeRawMessageListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiDiagnosticsProxy_sendGetCommand")]
  public static extern int ISsiDiagnosticsProxy_sendGetCommand(HandleRef jarg1, byte jarg2, byte[] jarg3, uint jarg4, byte jarg5, [In, Out] byte[] jarg6, uint jarg7);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiDiagnosticsProxy_sendSetCommand")]
  public static extern void ISsiDiagnosticsProxy_sendSetCommand(HandleRef jarg1, byte jarg2, byte[] jarg3, uint jarg4, byte jarg5);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiDiagnosticsProxy_getSsiDiagnostics")]
  public static extern IntPtr ISsiDiagnosticsProxy_getSsiDiagnostics(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiFirmwareUpdateProxy_SWIGUpcast")]
  public static extern IntPtr ISsiFirmwareUpdateProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiFirmwareUpdateProxy")]
  public static extern void delete_ISsiFirmwareUpdateProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiFirmwareUpdateProxy_initialize")]
  public static extern void ISsiFirmwareUpdateProxy_initialize(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiFirmwareUpdateProxy_firmwareUpdate")]
  public static extern void ISsiFirmwareUpdateProxy_firmwareUpdate(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiFirmwareUpdateProxy_getSsiFirmwareUpdate")]
  public static extern IntPtr ISsiFirmwareUpdateProxy_getSsiFirmwareUpdate(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiInterfaceProviderProxy")]
  public static extern void delete_ISsiInterfaceProviderProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiInterfaceProviderProxy_listSupportedInterfaces")]
  public static extern IntPtr ISsiInterfaceProviderProxy_listSupportedInterfaces(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiInterfaceProviderProxy_getInterface")]
  public static extern IntPtr ISsiInterfaceProviderProxy_getInterface(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiInterfaceProviderProxy_isInterfaceTypeSupported")]
  public static extern bool ISsiInterfaceProviderProxy_isInterfaceTypeSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiInterfaceProxy")]
  public static extern void delete_ISsiInterfaceProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiInterfaceProxy_getInterfaceType")]
  public static extern int ISsiInterfaceProxy_getInterfaceType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiPowerProxy_SWIGUpcast")]
  public static extern IntPtr ISsiPowerProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiPowerProxy")]
  public static extern void delete_ISsiPowerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiPowerProxy_addCurrentPowerSourceChangedListener")]
  public static extern void ISsiPowerProxy_addCurrentPowerSourceChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiPowerProxy_removeCurrentPowerSourceChangedListener")]
  public static extern void ISsiPowerProxy_removeCurrentPowerSourceChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiPowerProxy_getCurrentPowersource")]
  public static extern IntPtr ISsiPowerProxy_getCurrentPowersource(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiPowerProxy_getPowerSources")]
  public static extern IntPtr ISsiPowerProxy_getPowerSources(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiPowerProxy_getSsiPower")]
  public static extern IntPtr ISsiPowerProxy_getSsiPower(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSensorPropertiesProxy_SWIGUpcast")]
  public static extern IntPtr ISsiSensorPropertiesProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiSensorPropertiesProxy")]
  public static extern void delete_ISsiSensorPropertiesProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSensorPropertiesProxy_getProperty")]
  public static extern IntPtr ISsiSensorPropertiesProxy_getProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSensorPropertiesProxy_getSsiSensorProperties")]
  public static extern IntPtr ISsiSensorPropertiesProxy_getSsiSensorProperties(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiStartupConfigurationProxy_SWIGUpcast")]
  public static extern IntPtr ISsiStartupConfigurationProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiStartupConfigurationProxy")]
  public static extern void delete_ISsiStartupConfigurationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiStartupConfigurationProxy_listSupportedStartupModes")]
  public static extern IntPtr ISsiStartupConfigurationProxy_listSupportedStartupModes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiStartupConfigurationProxy_isSupported")]
  public static extern bool ISsiStartupConfigurationProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiStartupConfigurationProxy_getStartupMode")]
  public static extern int ISsiStartupConfigurationProxy_getStartupMode(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiStartupConfigurationProxy_setStartupMode")]
  public static extern void ISsiStartupConfigurationProxy_setStartupMode(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiStartupConfigurationProxy_getSsiStartupConfiguration")]
  public static extern IntPtr ISsiStartupConfigurationProxy_getSsiStartupConfiguration(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSubscriptionsProxy_SWIGUpcast")]
  public static extern IntPtr ISsiSubscriptionsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiSubscriptionsProxy")]
  public static extern void delete_ISsiSubscriptionsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSubscriptionsProxy_listSupportedSubscriptionTypes")]
  public static extern IntPtr ISsiSubscriptionsProxy_listSupportedSubscriptionTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSubscriptionsProxy_hasSubscription")]
  public static extern bool ISsiSubscriptionsProxy_hasSubscription(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSubscriptionsProxy_getSubscription")]
  public static extern IntPtr ISsiSubscriptionsProxy_getSubscription(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSubscriptionsProxy_getSsiSubscriptions")]
  public static extern IntPtr ISsiSubscriptionsProxy_getSsiSubscriptions(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IStreamingStateChangedListenerProxy")]
  public static extern void delete_IStreamingStateChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IStreamingStateChangedListenerProxy_streamingStateChanged")]
  public static extern void IStreamingStateChangedListenerProxy_streamingStateChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IStreamingStateChangedListenerProxy")]
  public static extern IntPtr new_IStreamingStateChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IStreamingStateChangedListenerProxy_director_connect")]
  public static extern void IStreamingStateChangedListenerProxy_director_connect(HandleRef jarg1, IStreamingStateChangedListenerProxy.SwigDelegateIStreamingStateChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IStringSensorProperty_SWIGUpcast")]
  public static extern IntPtr IStringSensorProperty_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IStringSensorProperty")]
  public static extern void delete_IStringSensorProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IStringSensorProperty_getValue")]
  public static extern string IStringSensorProperty_getValue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISubscriptionProxy")]
  public static extern void delete_ISubscriptionProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISubscriptionProxy_getSubscriptionType")]
  public static extern int ISubscriptionProxy_getSubscriptionType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISubscriptionProxy_getStart")]
  public static extern long ISubscriptionProxy_getStart(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISubscriptionProxy_getEnd")]
  public static extern long ISubscriptionProxy_getEnd(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISubscriptionProxy_getOption")]
  public static extern string ISubscriptionProxy_getOption(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITCPCommunicatorProxy_SWIGUpcast")]
  public static extern IntPtr ITCPCommunicatorProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ITCPCommunicatorProxy")]
  public static extern void delete_ITCPCommunicatorProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITCPCommunicatorProxy_setTarget")]
  public static extern bool ITCPCommunicatorProxy_setTarget(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ITCPCommunicatorProxy")]
  public static extern IntPtr new_ITCPCommunicatorProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITCPCommunicatorProxy_director_connect")]
  public static extern void ITCPCommunicatorProxy_director_connect(HandleRef jarg1, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_0 jarg2, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_1 jarg3, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_2 jarg4, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_3 jarg5, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_4 jarg6, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_5 jarg7, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_6 jarg8, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_7 jarg9, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_8 jarg10, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_9 jarg11);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITiltCalibrationProxy_SWIGUpcast")]
  public static extern IntPtr ITiltCalibrationProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ITiltCalibrationProxy")]
  public static extern void delete_ITiltCalibrationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITiltCalibrationProxy_getTiltCalibration")]
  public static extern IntPtr ITiltCalibrationProxy_getTiltCalibration(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_OneByteLuminanceProxy_SWIGUpcast")]
  public static extern IntPtr OneByteLuminanceProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_OneByteLuminanceProxy")]
  public static extern void delete_OneByteLuminanceProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_OneByteLuminanceProxy")]
  public static extern IntPtr new_OneByteLuminanceProxy(byte jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_OneByteLuminanceProxy_getLuminance")]
  public static extern byte OneByteLuminanceProxy_getLuminance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_OneByteLuminanceProxy_setLuminance")]
  public static extern void OneByteLuminanceProxy_setLuminance(HandleRef jarg1, byte jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_PowerSourceEventProxy")]
  public static extern void delete_PowerSourceEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_PowerSourceEventProxy")]
  public static extern IntPtr new_PowerSourceEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_PowerSourceEventProxy_getPowerSource")]
  public static extern IntPtr PowerSourceEventProxy_getPowerSource(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_RGBColorModelProxy_SWIGUpcast")]
  public static extern IntPtr RGBColorModelProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_RGBColorModelProxy")]
  public static extern void delete_RGBColorModelProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_RGBColorModelProxy")]
  public static extern IntPtr new_RGBColorModelProxy(byte jarg1, byte jarg2, byte jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_RGBColorModelProxy_getRed")]
  public static extern byte RGBColorModelProxy_getRed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_RGBColorModelProxy_setRed")]
  public static extern void RGBColorModelProxy_setRed(HandleRef jarg1, byte jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_RGBColorModelProxy_getGreen")]
  public static extern byte RGBColorModelProxy_getGreen(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_RGBColorModelProxy_setGreen")]
  public static extern void RGBColorModelProxy_setGreen(HandleRef jarg1, byte jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_RGBColorModelProxy_getBlue")]
  public static extern byte RGBColorModelProxy_getBlue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_RGBColorModelProxy_setBlue")]
  public static extern void RGBColorModelProxy_setBlue(HandleRef jarg1, byte jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Spherical3DPointProxy_SWIGUpcast")]
  public static extern IntPtr Spherical3DPointProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_Spherical3DPointProxy")]
  public static extern void delete_Spherical3DPointProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_Spherical3DPointProxy")]
  public static extern IntPtr new_Spherical3DPointProxy(double jarg1, double jarg2, double jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Spherical3DPointProxy_getHorizontalAngle")]
  public static extern double Spherical3DPointProxy_getHorizontalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Spherical3DPointProxy_setHorizontalAngle")]
  public static extern void Spherical3DPointProxy_setHorizontalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Spherical3DPointProxy_getVerticalAngle")]
  public static extern double Spherical3DPointProxy_getVerticalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Spherical3DPointProxy_setVerticalAngle")]
  public static extern void Spherical3DPointProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Spherical3DPointProxy_getSlopeDistance")]
  public static extern double Spherical3DPointProxy_getSlopeDistance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Spherical3DPointProxy_setSlopeDistance")]
  public static extern void Spherical3DPointProxy_setSlopeDistance(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_SphericalAnglesProxy")]
  public static extern void delete_SphericalAnglesProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SphericalAnglesProxy_add")]
  public static extern void SphericalAnglesProxy_add(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_SphericalAnglesProxy__SWIG_0")]
  public static extern IntPtr new_SphericalAnglesProxy__SWIG_0(double jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SphericalAnglesProxy_getHorizontalAngle")]
  public static extern double SphericalAnglesProxy_getHorizontalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SphericalAnglesProxy_getVerticalAngle")]
  public static extern double SphericalAnglesProxy_getVerticalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SphericalAnglesProxy_isValid")]
  public static extern bool SphericalAnglesProxy_isValid(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SphericalAnglesProxy_invalidate")]
  public static extern void SphericalAnglesProxy_invalidate(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_SphericalAnglesProxy__SWIG_1")]
  public static extern IntPtr new_SphericalAnglesProxy__SWIG_1();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_SphericalAnglesProxy__SWIG_2")]
  public static extern IntPtr new_SphericalAnglesProxy__SWIG_2(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_SsiExceptionProxy")]
  public static extern void delete_SsiExceptionProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_SsiExceptionProxy__SWIG_0")]
  public static extern IntPtr new_SsiExceptionProxy__SWIG_0(string jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_SsiExceptionProxy__SWIG_1")]
  public static extern IntPtr new_SsiExceptionProxy__SWIG_1(string jarg1, string jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_SsiExceptionProxy__SWIG_2")]
  public static extern IntPtr new_SsiExceptionProxy__SWIG_2(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SsiExceptionProxy_what")]
  public static extern string SsiExceptionProxy_what(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SsiExceptionProxy_getErrorCode")]
  public static extern int SsiExceptionProxy_getErrorCode(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SsiExceptionProxy_getOperationDescirption")]
  public static extern string SsiExceptionProxy_getOperationDescirption(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_SsiInterfaceTypeVector")]
  public static extern void delete_SsiInterfaceTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SsiInterfaceTypeVector_size")]
  public static extern uint SsiInterfaceTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SsiInterfaceTypeVector_getitem")]
  public static extern int SsiInterfaceTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_SsiInterfaceTypeVector")]
  public static extern IntPtr new_SsiInterfaceTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_StartupModeVector")]
  public static extern void delete_StartupModeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_StartupModeVector")]
  public static extern IntPtr new_StartupModeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_StartupModeVector_size")]
  public static extern uint StartupModeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_StartupModeVector_getitem")]
  public static extern int StartupModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_StreamingStateChangedEventProxy")]
  public static extern void delete_StreamingStateChangedEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_StreamingStateChangedEventProxy")]
  public static extern IntPtr new_StreamingStateChangedEventProxy(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_StreamingStateChangedEventProxy_getStreamingState")]
  public static extern int StreamingStateChangedEventProxy_getStreamingState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_SubscriptionTypeVector")]
  public static extern void delete_SubscriptionTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_SubscriptionTypeVector")]
  public static extern IntPtr new_SubscriptionTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SubscriptionTypeVector_size")]
  public static extern uint SubscriptionTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SubscriptionTypeVector_getitem")]
  public static extern int SubscriptionTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_TimeEstimateProxy")]
  public static extern void delete_TimeEstimateProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_TimeEstimateProxy__SWIG_0")]
  public static extern IntPtr new_TimeEstimateProxy__SWIG_0();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_TimeEstimateProxy__SWIG_1")]
  public static extern IntPtr new_TimeEstimateProxy__SWIG_1(uint jarg1, uint jarg2, uint jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_TimeEstimateProxy__SWIG_2")]
  public static extern IntPtr new_TimeEstimateProxy__SWIG_2(uint jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_TimeEstimateProxy_getTimeElapsed")]
  public static extern uint TimeEstimateProxy_getTimeElapsed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_TimeEstimateProxy_getTimeRemaining")]
  public static extern uint TimeEstimateProxy_getTimeRemaining(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_TimeEstimateProxy_getPredictedDuration")]
  public static extern uint TimeEstimateProxy_getPredictedDuration(HandleRef jarg1);
}

}
