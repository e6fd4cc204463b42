using global::System;
using global::System.Runtime.InteropServices;

namespace CaptureParameters {

/// <summary>
/// Holds the P/Invoke entry points into the native vision wrapper library, plus the callbacks that
/// library uses to hand strings and errors back to managed code. Every EntryPoint is "CSharp_"
/// followed by the member name (a name that already starts with "CSharp_" is the EntryPoint
/// itself); the registrations below keep their own names.
/// </summary>
internal class NativeMethods {

  protected class ExceptionCallbacks {

    public delegate void ExceptionCallback(string message);
    public delegate void ExceptionArgumentCallback(string message, string paramName);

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

    [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoSsiVision")]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoSsiVision(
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

    [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiVision")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiVision(
      ExceptionArgumentCallback argumentDelegate,
      ExceptionArgumentCallback argumentNullDelegate,
      ExceptionArgumentCallback argumentOutOfRangeDelegate);

    static void SetPendingApplicationException(string message) {
      ExceptionGuard.SetPendingException(new System.ApplicationException(message, ExceptionGuard.TakePendingException()));
    }
    static void SetPendingArithmeticException(string message) {
      ExceptionGuard.SetPendingException(new System.ArithmeticException(message, ExceptionGuard.TakePendingException()));
    }
    static void SetPendingDivideByZeroException(string message) {
      ExceptionGuard.SetPendingException(new System.DivideByZeroException(message, ExceptionGuard.TakePendingException()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      ExceptionGuard.SetPendingException(new System.IndexOutOfRangeException(message, ExceptionGuard.TakePendingException()));
    }
    static void SetPendingInvalidCastException(string message) {
      ExceptionGuard.SetPendingException(new System.InvalidCastException(message, ExceptionGuard.TakePendingException()));
    }
    static void SetPendingInvalidOperationException(string message) {
      ExceptionGuard.SetPendingException(new System.InvalidOperationException(message, ExceptionGuard.TakePendingException()));
    }
    static void SetPendingIOException(string message) {
      ExceptionGuard.SetPendingException(new System.IO.IOException(message, ExceptionGuard.TakePendingException()));
    }
    static void SetPendingNullReferenceException(string message) {
      ExceptionGuard.SetPendingException(new System.NullReferenceException(message, ExceptionGuard.TakePendingException()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      ExceptionGuard.SetPendingException(new System.OutOfMemoryException(message, ExceptionGuard.TakePendingException()));
    }
    static void SetPendingOverflowException(string message) {
      ExceptionGuard.SetPendingException(new System.OverflowException(message, ExceptionGuard.TakePendingException()));
    }
    static void SetPendingSystemException(string message) {
      ExceptionGuard.SetPendingException(new System.SystemException(message, ExceptionGuard.TakePendingException()));
    }

    static void SetPendingArgumentException(string message, string paramName) {
      ExceptionGuard.SetPendingException(new System.ArgumentException(message, paramName, ExceptionGuard.TakePendingException()));
    }
    static void SetPendingArgumentNullException(string message, string paramName) {
      System.Exception e = ExceptionGuard.TakePendingException();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      ExceptionGuard.SetPendingException(new System.ArgumentNullException(paramName, message));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      System.Exception e = ExceptionGuard.TakePendingException();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      ExceptionGuard.SetPendingException(new System.ArgumentOutOfRangeException(paramName, message));
    }

    static ExceptionCallbacks() {
      SWIGRegisterExceptionCallbacks_BrimetoSsiVision(applicationDelegate, arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate, ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, overflowDelegate, systemExceptionDelegate);
      SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiVision(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  protected static ExceptionCallbacks Exceptions = new ExceptionCallbacks();

  /// <summary>
  /// Holds at most one exception per thread, raised by native code: Pending is true while one
  /// waits, and TakePendingException hands it out (null when none waits) and empties the slot.
  /// </summary>
  public class ExceptionGuard {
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

    public static void SetPendingException(Exception e) {
      if (pendingException != null)
        throw new System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(typeof(NativeMethods)) {
        numExceptionsPending++;
      }
    }

    public static Exception TakePendingException() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(typeof(NativeMethods)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  protected class StringCallbackHolder {

    public delegate string StringCallback(string message);
    static StringCallback stringDelegate = new StringCallback(CreateString);

    [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="SWIGRegisterStringCallback_BrimetoSsiVision")]
    public static extern void SWIGRegisterStringCallback_BrimetoSsiVision(StringCallback stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static StringCallbackHolder() {
      SWIGRegisterStringCallback_BrimetoSsiVision(stringDelegate);
    }
  }

  /// <summary>
  /// Hands this module's id to its native library and registers this module's exception slot
  /// under the same id with the common wrapper, which routes SsiExceptions by that id.
  /// </summary>
  private class ModuleIdentifier {

    static private object SSI_WRAPPER_MODULE_INDICATOR = new object();

    [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="SetModuleTypeIdentifier_BrimetoSsiVision")]
    public static extern void SetModuleTypeIdentifier_BrimetoSsiVision(int hashCode);

    static ModuleIdentifier() {
      SetModuleTypeIdentifier_BrimetoSsiVision(SSI_WRAPPER_MODULE_INDICATOR.GetHashCode());
      Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.AddExceptionSetter(SSI_WRAPPER_MODULE_INDICATOR.GetHashCode(), new Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiExceptionSetDelegate(ExceptionGuard.SetPendingException));
    }
  }

  protected static StringCallbackHolder StringCallbacks = new StringCallbackHolder();

  private static ModuleIdentifier moduleIdentifier = new ModuleIdentifier();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_SWIGUpcast")]
  public static extern IntPtr ICameraFeatureFocusProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraFeatureFocusProxy")]
  public static extern void delete_ICameraFeatureFocusProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_addFocusStateChangedListener")]
  public static extern void ICameraFeatureFocusProxy_addFocusStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_removeFocusStateChangedListener")]
  public static extern void ICameraFeatureFocusProxy_removeFocusStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_getCurrentFocusState")]
  public static extern int ICameraFeatureFocusProxy_getCurrentFocusState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_canFocusToPixel")]
  public static extern bool ICameraFeatureFocusProxy_canFocusToPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_focusToPixel")]
  public static extern void ICameraFeatureFocusProxy_focusToPixel(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_focusToDistance")]
  public static extern void ICameraFeatureFocusProxy_focusToDistance(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureImageProxy_SWIGUpcast")]
  public static extern IntPtr ICameraFeatureImageProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraFeatureImageProxy")]
  public static extern void delete_ICameraFeatureImageProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureImageProxy_captureImage")]
  public static extern IntPtr ICameraFeatureImageProxy_captureImage(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureImageProxy_captureImage__SWIG_1")]
  public static extern IntPtr ICameraFeatureImageProxy_captureImage__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_SWIGUpcast")]
  public static extern IntPtr ICameraFeaturePanoramaProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraFeaturePanoramaProxy")]
  public static extern void delete_ICameraFeaturePanoramaProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_addPanoramaImageListener")]
  public static extern void ICameraFeaturePanoramaProxy_addPanoramaImageListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_removePanoramaImageListener")]
  public static extern void ICameraFeaturePanoramaProxy_removePanoramaImageListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_addPanoramaStateListener")]
  public static extern void ICameraFeaturePanoramaProxy_addPanoramaStateListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_removePanoramaStateListener")]
  public static extern void ICameraFeaturePanoramaProxy_removePanoramaStateListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_addPanoramaStatusListener")]
  public static extern void ICameraFeaturePanoramaProxy_addPanoramaStatusListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_removePanoramaStatusListener")]
  public static extern void ICameraFeaturePanoramaProxy_removePanoramaStatusListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_startPanorama")]
  public static extern void ICameraFeaturePanoramaProxy_startPanorama(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_stopPanorama")]
  public static extern void ICameraFeaturePanoramaProxy_stopPanorama(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_estimatePanorama")]
  public static extern IntPtr ICameraFeaturePanoramaProxy_estimatePanorama(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_getPanoramaState")]
  public static extern int ICameraFeaturePanoramaProxy_getPanoramaState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraFeatureProxy")]
  public static extern void delete_ICameraFeatureProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_getFeatureType")]
  public static extern int ICameraFeatureProxy_getFeatureType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_listSupportedCaptureParameterTypes")]
  public static extern IntPtr ICameraFeatureProxy_listSupportedCaptureParameterTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_isSupported")]
  public static extern bool ICameraFeatureProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_createCaptureParameter")]
  public static extern IntPtr ICameraFeatureProxy_createCaptureParameter(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_getCameraFeatureImage")]
  public static extern IntPtr ICameraFeatureProxy_getCameraFeatureImage(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_getCameraFeatureVideo")]
  public static extern IntPtr ICameraFeatureProxy_getCameraFeatureVideo(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_getCameraFeatureFocus")]
  public static extern IntPtr ICameraFeatureProxy_getCameraFeatureFocus(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_getCameraFeaturePanorama")]
  public static extern IntPtr ICameraFeatureProxy_getCameraFeaturePanorama(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideo_SWIGUpcast")]
  public static extern IntPtr ICameraFeatureVideo_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraFeatureVideoProxy")]
  public static extern void delete_ICameraFeatureVideoProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_addVideoStreamingUpdateListener")]
  public static extern void ICameraFeatureVideoProxy_addVideoStreamingUpdateListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_removeVideoStreamingUpdateListener")]
  public static extern void ICameraFeatureVideoProxy_removeVideoStreamingUpdateListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_addStreamingStateChangedListener")]
  public static extern void ICameraFeatureVideoProxy_addStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_removeStreamingStateChangedListener")]
  public static extern void ICameraFeatureVideoProxy_removeStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_getVideoStreamingState")]
  public static extern int ICameraFeatureVideoProxy_getVideoStreamingState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_startVideo")]
  public static extern void ICameraFeatureVideoProxy_startVideo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_stopVideo")]
  public static extern void ICameraFeatureVideoProxy_stopVideo(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_changeVideo")]
  public static extern void ICameraFeatureVideoProxy_changeVideo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_getCommunicator")]
  public static extern IntPtr ICameraFeatureVideoProxy_getCommunicator(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_setCommunicator")]
  public static extern void ICameraFeatureVideoProxy_setCommunicator(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_getImageCalibration")]
  public static extern IntPtr ICameraFeatureVideoProxy_getImageCalibration(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraImagePropertyCameraId_SWIGUpcast")]
  public static extern IntPtr ICameraImagePropertyCameraId_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraImagePropertyCameraIdProxy")]
  public static extern void delete_ICameraImagePropertyCameraIdProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraImagePropertyCameraIdProxy_getID")]
  public static extern int ICameraImagePropertyCameraIdProxy_getID(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraImagePropertyOrientation_SWIGUpcast")]
  public static extern IntPtr ICameraImagePropertyOrientation_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraImagePropertyOrientationProxy")]
  public static extern void delete_ICameraImagePropertyOrientationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraImagePropertyOrientationProxy_getOrientation")]
  public static extern string ICameraImagePropertyOrientationProxy_getOrientation(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraProxy")]
  public static extern void delete_ICameraProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraProxy_getCameraInfo")]
  public static extern int ICameraProxy_getCameraInfo(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraProxy_hasProperty")]
  public static extern bool ICameraProxy_hasProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraProxy_getProperty")]
  public static extern IntPtr ICameraProxy_getProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraProxy_hasFeature")]
  public static extern bool ICameraProxy_hasFeature(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraProxy_getFeature")]
  public static extern IntPtr ICameraProxy_getFeature(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterBrightness")]
  public static extern void delete_ICaptureParameterBrightness(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterBrightness_getMinBrightness")]
  public static extern int ICaptureParameterBrightness_getMinBrightness(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterBrightness_getMaxBrightness")]
  public static extern int ICaptureParameterBrightness_getMaxBrightness(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterBrightness_getBrightness")]
  public static extern int ICaptureParameterBrightness_getBrightness(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterBrightness_setBrightness")]
  public static extern void ICaptureParameterBrightness_setBrightness(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrame_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterFrame_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterFrame")]
  public static extern void delete_ICaptureParameterFrame(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrame_listAllFrameTypes")]
  public static extern IntPtr ICaptureParameterFrame_listAllFrameTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrame_createFrame")]
  public static extern IntPtr ICaptureParameterFrame_createFrame(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrame_getFrame")]
  public static extern IntPtr ICaptureParameterFrame_getFrame(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrame_setFrame")]
  public static extern void ICaptureParameterFrame_setFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrame_getDefaultFrame")]
  public static extern IntPtr ICaptureParameterFrame_getDefaultFrame(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameRateMaximum_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterFrameRateMaximum_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterFrameRateMaximum")]
  public static extern void delete_ICaptureParameterFrameRateMaximum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameRateMaximum_listSupportedFrameRates")]
  public static extern IntPtr ICaptureParameterFrameRateMaximum_listSupportedFrameRates(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameRateMaximum_isSupported")]
  public static extern bool ICaptureParameterFrameRateMaximum_isSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameRateMaximum_getFrameRateMaximum")]
  public static extern int ICaptureParameterFrameRateMaximum_getFrameRateMaximum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameRateMaximum_setFrameRateMaximum")]
  public static extern void ICaptureParameterFrameRateMaximum_setFrameRateMaximum(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormat_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterImageFormat_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterImageFormat")]
  public static extern void delete_ICaptureParameterImageFormat(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormat_listSupportedImageFormatTypes")]
  public static extern IntPtr ICaptureParameterImageFormat_listSupportedImageFormatTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormat_isSupported")]
  public static extern bool ICaptureParameterImageFormat_isSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormat_createImageFormat")]
  public static extern IntPtr ICaptureParameterImageFormat_createImageFormat(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormat_getImageFormat")]
  public static extern IntPtr ICaptureParameterImageFormat_getImageFormat(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormat_setImageFormat")]
  public static extern void ICaptureParameterImageFormat_setImageFormat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormat_getDefaultImageFormat")]
  public static extern IntPtr ICaptureParameterImageFormat_getDefaultImageFormat(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoDigitalZoomProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterVideoDigitalZoomProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterVideoDigitalZoomProxy")]
  public static extern void delete_ICaptureParameterVideoDigitalZoomProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoDigitalZoomProxy_getNumberOfSteps")]
  public static extern int ICaptureParameterVideoDigitalZoomProxy_getNumberOfSteps(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoDigitalZoomProxy_getZoomStep")]
  public static extern int ICaptureParameterVideoDigitalZoomProxy_getZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoDigitalZoomProxy_setZoomStep")]
  public static extern void ICaptureParameterVideoDigitalZoomProxy_setZoomStep(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoDigitalZoomProxy_getMagnification")]
  public static extern double ICaptureParameterVideoDigitalZoomProxy_getMagnification(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoQualityProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterVideoQualityProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterVideoQualityProxy")]
  public static extern void delete_ICaptureParameterVideoQualityProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoQualityProxy_getVideoQuality")]
  public static extern double ICaptureParameterVideoQualityProxy_getVideoQuality(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoQualityProxy_setVideoQuality")]
  public static extern void ICaptureParameterVideoQualityProxy_setVideoQuality(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoResolutionProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterVideoResolutionProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterVideoResolutionProxy")]
  public static extern void delete_ICaptureParameterVideoResolutionProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoResolutionProxy_listSupportedResolutions")]
  public static extern IntPtr ICaptureParameterVideoResolutionProxy_listSupportedResolutions(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoResolutionProxy_isSupported")]
  public static extern bool ICaptureParameterVideoResolutionProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoResolutionProxy_getResolution")]
  public static extern int ICaptureParameterVideoResolutionProxy_getResolution(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoResolutionProxy_setResolution")]
  public static extern void ICaptureParameterVideoResolutionProxy_setResolution(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoStreamModeProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterVideoStreamModeProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterVideoStreamModeProxy")]
  public static extern void delete_ICaptureParameterVideoStreamModeProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoStreamModeProxy_listSupportedVideoStreamModes")]
  public static extern IntPtr ICaptureParameterVideoStreamModeProxy_listSupportedVideoStreamModes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoStreamModeProxy_isSupported")]
  public static extern bool ICaptureParameterVideoStreamModeProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoStreamModeProxy_getVideoStreamMode")]
  public static extern int ICaptureParameterVideoStreamModeProxy_getVideoStreamMode(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoStreamModeProxy_setVideoStreamMode")]
  public static extern void ICaptureParameterVideoStreamModeProxy_setVideoStreamMode(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterWhiteBalanceProxy")]
  public static extern void delete_ICaptureParameterWhiteBalanceProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterWhiteBalanceProxy_listSupportedWhiteBalanceTypes")]
  public static extern IntPtr ICaptureParameterWhiteBalanceProxy_listSupportedWhiteBalanceTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterWhiteBalanceProxy_isSupported")]
  public static extern bool ICaptureParameterWhiteBalanceProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterWhiteBalanceProxy_getWhiteBalanceType")]
  public static extern int ICaptureParameterWhiteBalanceProxy_getWhiteBalanceType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterWhiteBalanceProxy_setWhiteBalanceType")]
  public static extern void ICaptureParameterWhiteBalanceProxy_setWhiteBalanceType(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureProxy")]
  public static extern void delete_ICaptureProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureProxy_getCaptureType")]
  public static extern int ICaptureProxy_getCaptureType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureProxy_clone")]
  public static extern IntPtr ICaptureProxy_clone(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureAutomaticProxy_SWIGUpcast")]
  public static extern IntPtr IExposureAutomaticProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IExposureAutomaticProxy")]
  public static extern void delete_IExposureAutomaticProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureManualProxy_SWIGUpcast")]
  public static extern IntPtr IExposureManualProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IExposureManualProxy")]
  public static extern void delete_IExposureManualProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureManualProxy_getMinExposureMilliseconds")]
  public static extern double IExposureManualProxy_getMinExposureMilliseconds(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureManualProxy_getMaxExposureMilliseconds")]
  public static extern double IExposureManualProxy_getMaxExposureMilliseconds(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureManualProxy_getMilliseconds")]
  public static extern double IExposureManualProxy_getMilliseconds(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureManualProxy_setMilliseconds")]
  public static extern void IExposureManualProxy_setMilliseconds(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IExposureProxy")]
  public static extern void delete_IExposureProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureProxy_getExposureType")]
  public static extern int IExposureProxy_getExposureType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IFocusStateChangedListenerProxy")]
  public static extern void delete_IFocusStateChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFocusStateChangedListenerProxy_focusStateChanged")]
  public static extern void IFocusStateChangedListenerProxy_focusStateChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IFocusStateChangedListenerProxy")]
  public static extern IntPtr new_IFocusStateChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFocusStateChangedListenerProxy_director_connect")]
  public static extern void IFocusStateChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.Vision.Wrapper.IFocusStateChangedListenerProxy.SwigDelegateIFocusStateChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IFrameDecoderProxy")]
  public static extern void delete_IFrameDecoderProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFrameDecoderProxy_Type")]
  public static extern int IFrameDecoderProxy_Type(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFrameDecoderProxy_InitDecoder")]
  public static extern void IFrameDecoderProxy_InitDecoder(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFrameDecoderProxy_CloseDecoder")]
  public static extern void IFrameDecoderProxy_CloseDecoder(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureParameterProxy_SWIGUpcast")]
  public static extern IntPtr IImageCaptureParameterProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImageCaptureParameterProxy")]
  public static extern void delete_IImageCaptureParameterProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImageCaptureParameterVector")]
  public static extern void delete_IImageCaptureParameterVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureParameterVector_size")]
  public static extern uint IImageCaptureParameterVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureParameterVector_getitem")]
  public static extern IntPtr IImageCaptureParameterVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IImageCaptureParameterVector")]
  public static extern IntPtr new_IImageCaptureParameterVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_SWIGUpcast")]
  public static extern IntPtr IImageCaptureProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImageCaptureProxy")]
  public static extern void delete_IImageCaptureProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getStreamLength")]
  public static extern int IImageCaptureProxy_getStreamLength(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getWidth")]
  public static extern uint IImageCaptureProxy_getWidth(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getHeight")]
  public static extern uint IImageCaptureProxy_getHeight(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getFormat")]
  public static extern int IImageCaptureProxy_getFormat(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getTimeStamp")]
  public static extern long IImageCaptureProxy_getTimeStamp(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_hasProperty")]
  public static extern bool IImageCaptureProxy_hasProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getProperty")]
  public static extern IntPtr IImageCaptureProxy_getProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getIImageCapture")]
  public static extern IntPtr IImageCaptureProxy_getIImageCapture(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatJpegProxy_SWIGUpcast")]
  public static extern IntPtr IImageFormatJpegProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImageFormatJpegProxy")]
  public static extern void delete_IImageFormatJpegProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatJpegProxy_getQuality")]
  public static extern double IImageFormatJpegProxy_getQuality(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatJpegProxy_setQuality")]
  public static extern void IImageFormatJpegProxy_setQuality(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImageFormatProxy")]
  public static extern void delete_IImageFormatProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatProxy_getFormatType")]
  public static extern int IImageFormatProxy_getFormatType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatProxy_clone")]
  public static extern IntPtr IImageFormatProxy_clone(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatProxy_getIImageFormatJpeg")]
  public static extern IntPtr IImageFormatProxy_getIImageFormatJpeg(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyApertureProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyApertureProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyApertureProxy")]
  public static extern void delete_IImagePropertyApertureProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyApertureProxy_getFocalNumber")]
  public static extern double IImagePropertyApertureProxy_getFocalNumber(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_SWIGIImagePropertyCameraSpecsProxyUpcast")]
  public static extern IntPtr SWIGIImagePropertyCameraSpecsProxyUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyCameraSpecsProxy")]
  public static extern void delete_IImagePropertyCameraSpecsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyCameraSpecsProxy_getContractProperty")]
  public static extern IntPtr CSharp_IImagePropertyCameraSpecsProxy_getContractProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_SWIGIImagePropertyCaptureProxyUpcast")]
  public static extern IntPtr SWIGIImagePropertyCaptureProxyUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_SWIGIImagePropertyDigitalZoomStepProxyUpcast")]
  public static extern IntPtr SWIGIImagePropertyDigitalZoomStepProxyUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyDigitalZoomStepProxy")]
  public static extern void delete_IImagePropertyDigitalZoomStepProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyDigitalZoomStepProxy_getZoomStep")]
  public static extern int IImagePropertyDigitalZoomStepProxy_getZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_SWIGIImagePropertyExposureCompensationProxyUpcast")]
  public static extern IntPtr SWIGIImagePropertyExposureCompensationProxyUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyExposureCompensationProxy")]
  public static extern void delete_IImagePropertyExposureCompensationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExposureCompensationProxy_getExposureValue")]
  public static extern double IImagePropertyExposureCompensationProxy_getExposureValue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_SWIGIImagePropertyExposureProxyUpcast")]
  public static extern IntPtr SWIGIImagePropertyExposureProxyUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyExposureProxy")]
  public static extern void delete_IImagePropertyExposureProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExposureProxy_getExposure")]
  public static extern IntPtr IImagePropertyExposureProxy_getExposure(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_SWIGIImagePropertyExtrinsicCameraRelativeToTelescopeProxyUpcast")]
  public static extern IntPtr SWIGIImagePropertyExtrinsicCameraRelativeToTelescopeProxyUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyExtrinsicCameraRelativeToTelescopeProxy")]
  public static extern void delete_IImagePropertyExtrinsicCameraRelativeToTelescopeProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExtrinsicCameraRelativeToTelescopeProxy_getImagingPropertyType")]
  public static extern int IImagePropertyExtrinsicCameraRelativeToTelescopeProxy_getImagingPropertyType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExtrinsicCameraRelativeToTelescopeProxy_getContractProperty")]
  public static extern IntPtr CSharp_IImagePropertyExtrinsicCameraRelativeToTelescopeProxy_getContractProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetExtrinsicTelescopeBasePtr")]
  public static extern IntPtr GetExtrinsicTelescopeBasePtr(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ReleaseExtrinsicTelescopeHandle")]
  public static extern void ReleaseExtrinsicTelescopeHandle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetExtrinsicTelescopePropertyType")]
  public static extern int GetExtrinsicTelescopePropertyType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetExtrinsicTelescopeContractPtr")]
  public static extern IntPtr GetExtrinsicTelescopeContractPtr(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetFlipBasePtr")]
  public static extern IntPtr GetFlipBasePtr(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ReleaseFlipHandle")]
  public static extern void ReleaseFlipHandle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetFlipTypeValue")]
  public static extern int GetFlipTypeValue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetIntrinsicDistortionBasePtr")]
  public static extern IntPtr GetIntrinsicDistortionBasePtr(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ReleaseIntrinsicDistortionHandle")]
  public static extern void ReleaseIntrinsicDistortionHandle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetIntrinsicDistortionContractPtr")]
  public static extern IntPtr GetIntrinsicDistortionContractPtr(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetIntrinsicImageBasePtr")]
  public static extern IntPtr GetIntrinsicImageBasePtr(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ReleaseIntrinsicImageHandle")]
  public static extern void ReleaseIntrinsicImageHandle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetIntrinsicImageContractPtr")]
  public static extern IntPtr GetIntrinsicImageContractPtr(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetIntrinsicBasePtr")]
  public static extern IntPtr GetIntrinsicBasePtr(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ReleaseIntrinsicHandle")]
  public static extern void ReleaseIntrinsicHandle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetIntrinsicContractPtr")]
  public static extern IntPtr GetIntrinsicContractPtr(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetJpegSettingsBasePtr")]
  public static extern IntPtr GetJpegSettingsBasePtr(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ReleaseJpegSettingsHandle")]
  public static extern void ReleaseJpegSettingsHandle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_GetJpegQuality")]
  public static extern double GetJpegQuality(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyOpticalZoomStep_SWIGUpcast")]
  public static extern IntPtr IImagePropertyOpticalZoomStep_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyOpticalZoomStep")]
  public static extern void delete_IImagePropertyOpticalZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyOpticalZoomStep_getZoomStep")]
  public static extern int IImagePropertyOpticalZoomStep_getZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyWhiteBalance_SWIGUpcast")]
  public static extern IntPtr IImagePropertyWhiteBalance_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyWhiteBalance")]
  public static extern void delete_IImagePropertyWhiteBalance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyWhiteBalance_getWhiteBalanceType")]
  public static extern int IImagePropertyWhiteBalance_getWhiteBalanceType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagingProperty")]
  public static extern void delete_IImagingProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingProperty_getImagingPropertyType")]
  public static extern int IImagingProperty_getImagingPropertyType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingProperty_clone")]
  public static extern IntPtr IImagingProperty_clone(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getImagePropertyCameraSpecs")]
  public static extern IntPtr getImagePropertyCameraSpecs(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getImagePropertyExtrinsicCameraRelativeToTelescope")]
  public static extern IntPtr getImagePropertyExtrinsicCameraRelativeToTelescope(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getImagePropertyExtrinsicTelescopeRelativeToInstrument")]
  public static extern IntPtr getImagePropertyExtrinsicTelescopeRelativeToInstrument(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getImagePropertyIntrinsic")]
  public static extern IntPtr getImagePropertyIntrinsic(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getImagePropertyIntrinsicDistortion")]
  public static extern IntPtr getImagePropertyIntrinsicDistortion(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getImagePropertyIntrinsicImage")]
  public static extern IntPtr getImagePropertyIntrinsicImage(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getImagePropertyWhiteBalance")]
  public static extern IntPtr getImagePropertyWhiteBalance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getImagePropertyDigitalZoomStep")]
  public static extern IntPtr getImagePropertyDigitalZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getImagePropertyOpticalZoomStep")]
  public static extern IntPtr getImagePropertyOpticalZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getCameraImagePropertyCameraId")]
  public static extern IntPtr getCameraImagePropertyCameraId(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getImagePropertyFlip")]
  public static extern IntPtr getImagePropertyFlip(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getCameraImagePropertyOrientation")]
  public static extern IntPtr getCameraImagePropertyOrientation(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramaEstimateProxy")]
  public static extern void delete_IPanoramaEstimateProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaEstimateProxy_getImagesCompleted")]
  public static extern int IPanoramaEstimateProxy_getImagesCompleted(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaEstimateProxy_getImagesTotal")]
  public static extern int IPanoramaEstimateProxy_getImagesTotal(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaEstimateProxy_getTimeEstimate")]
  public static extern IntPtr IPanoramaEstimateProxy_getTimeEstimate(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramaImageListenerProxy")]
  public static extern void delete_IPanoramaImageListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IPanoramaImageListenerProxy")]
  public static extern IntPtr new_IPanoramaImageListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaImageListenerProxy_onPanoramaUpdate")]
  public static extern void IPanoramaImageListenerProxy_onPanoramaUpdate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaImageListenerProxy_director_connect")]
  public static extern void IPanoramaImageListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.Vision.Wrapper.IPanoramaImageListenerProxy.SwigDelegateIPanoramaImageListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramaStateListenerProxy")]
  public static extern void delete_IPanoramaStateListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IPanoramaStateListenerProxy")]
  public static extern IntPtr new_IPanoramaStateListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaStateListenerProxy_onPanoramaStateChange")]
  public static extern void IPanoramaStateListenerProxy_onPanoramaStateChange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaStateListenerProxy_director_connect")]
  public static extern void IPanoramaStateListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.Vision.Wrapper.IPanoramaStateListenerProxy.SwigDelegateIPanoramaStateListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramaStatusListenerProxy")]
  public static extern void delete_IPanoramaStatusListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IPanoramaStatusListenerProxy")]
  public static extern IntPtr new_IPanoramaStatusListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaStatusListenerProxy_onPanoramaStatusChange")]
  public static extern void IPanoramaStatusListenerProxy_onPanoramaStatusChange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaStatusListenerProxy_director_connect")]
  public static extern void IPanoramaStatusListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.Vision.Wrapper.IPanoramaStatusListenerProxy.SwigDelegateIPanoramaStatusListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramicCaptureParameterProxy_SWIGUpcast")]
  public static extern IntPtr IPanoramicCaptureParameterProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramicCaptureParameterProxy")]
  public static extern void delete_IPanoramicCaptureParameterProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramicCaptureParameterVector")]
  public static extern void delete_IPanoramicCaptureParameterVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramicCaptureParameterVector_size")]
  public static extern uint IPanoramicCaptureParameterVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramicCaptureParameterVector_getitem")]
  public static extern IntPtr IPanoramicCaptureParameterVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IPanoramicCaptureParameterVector")]
  public static extern IntPtr new_IPanoramicCaptureParameterVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ISsiVision_SWIGUpcast")]
  public static extern IntPtr ISsiVision_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ISsiVision")]
  public static extern void delete_ISsiVision(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ISsiVision_listAvailableCameras")]
  public static extern IntPtr ISsiVision_listAvailableCameras(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ISsiVision_hasCamera")]
  public static extern bool ISsiVision_hasCamera(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ISsiVision_getCamera")]
  public static extern IntPtr ISsiVision_getCamera(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ISsiVision_CreateFrameDecoder")]
  public static extern IntPtr ISsiVision_CreateFrameDecoder(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_getSsiVision__SWIG_0")]
  public static extern IntPtr getSsiVision__SWIG_0(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IVideoCaptureParameter_SWIGUpcast")]
  public static extern IntPtr IVideoCaptureParameter_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IVideoCaptureParameter")]
  public static extern void delete_IVideoCaptureParameter(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IVideoCaptureParameterVector")]
  public static extern void delete_IVideoCaptureParameterVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IVideoCaptureParameterVector_size")]
  public static extern uint IVideoCaptureParameterVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IVideoCaptureParameterVector_getitem")]
  public static extern IntPtr IVideoCaptureParameterVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IVideoCaptureParameterVector")]
  public static extern IntPtr new_IVideoCaptureParameterVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IVideoStreamingUpdateListenerProxy")]
  public static extern void delete_IVideoStreamingUpdateListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IVideoStreamingUpdateListenerProxy_videoStreamigUpdate")]
  public static extern void IVideoStreamingUpdateListenerProxy_videoStreamigUpdate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IVideoStreamingUpdateListenerProxy")]
  public static extern IntPtr new_IVideoStreamingUpdateListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IVideoStreamingUpdateListenerProxy_director_connect")]
  public static extern void IVideoStreamingUpdateListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.Vision.Wrapper.IVideoStreamingUpdateListenerProxy.SwigDelegateIVideoStreamingUpdateListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ImageFormatTypeVector")]
  public static extern void delete_ImageFormatTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImageFormatTypeVector_size")]
  public static extern uint ImageFormatTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImageFormatTypeVector_getitem")]
  public static extern int ImageFormatTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ImageFormatTypeVector")]
  public static extern IntPtr new_ImageFormatTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ImagePropertyContainerProxy")]
  public static extern void delete_ImagePropertyContainerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ImagePropertyContainerProxy")]
  public static extern IntPtr new_ImagePropertyContainerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagePropertyContainerProxy_listSupportedPropertyTypes")]
  public static extern IntPtr ImagePropertyContainerProxy_listSupportedPropertyTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagePropertyContainerProxy_hasProperty")]
  public static extern bool ImagePropertyContainerProxy_hasProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagePropertyContainerProxy_getProperty")]
  public static extern IntPtr ImagePropertyContainerProxy_getProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagePropertyContainerProxy_addProperty")]
  public static extern void ImagePropertyContainerProxy_addProperty(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ImageUpdateEventProxy")]
  public static extern void delete_ImageUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ImageUpdateEventProxy")]
  public static extern IntPtr new_ImageUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImageUpdateEventProxy_getImage")]
  public static extern IntPtr ImageUpdateEventProxy_getImage(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ImagingPropertyTypeVector")]
  public static extern void delete_ImagingPropertyTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagingPropertyTypeVector_size")]
  public static extern uint ImagingPropertyTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ImagingPropertyTypeVector")]
  public static extern IntPtr new_ImagingPropertyTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagingPropertyTypeVector_getitem")]
  public static extern int ImagingPropertyTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_PanoramaStateUpdateEventProxy")]
  public static extern void delete_PanoramaStateUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_PanoramaStateUpdateEventProxy")]
  public static extern IntPtr new_PanoramaStateUpdateEventProxy(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_PanoramaStateUpdateEventProxy_getState")]
  public static extern int PanoramaStateUpdateEventProxy_getState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_PanoramaStatusUpdateEventProxy")]
  public static extern void delete_PanoramaStatusUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_PanoramaStatusUpdateEventProxy")]
  public static extern IntPtr new_PanoramaStatusUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_PanoramaStatusUpdateEventProxy_getEstimate")]
  public static extern IntPtr PanoramaStatusUpdateEventProxy_getEstimate(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_PanoramaUpdateEventProxy")]
  public static extern void delete_PanoramaUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_PanoramaUpdateEventProxy")]
  public static extern IntPtr new_PanoramaUpdateEventProxy(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_PanoramaUpdateEventProxy_getImageIndex")]
  public static extern int PanoramaUpdateEventProxy_getImageIndex(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_PanoramaUpdateEventProxy_getCapture")]
  public static extern IntPtr PanoramaUpdateEventProxy_getCapture(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ResolutionVector")]
  public static extern void delete_ResolutionVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ResolutionVector")]
  public static extern IntPtr new_ResolutionVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ResolutionVector_size")]
  public static extern uint ResolutionVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ResolutionVector_getitem")]
  public static extern int ResolutionVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_StringVectorVision")]
  public static extern void delete_StringVectorVision(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_StringVectorVision")]
  public static extern IntPtr new_StringVectorVision();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_StringVectorVision_size")]
  public static extern uint StringVectorVision_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_StringVectorVision_getitem")]
  public static extern string StringVectorVision_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_VideoStreamModeVector")]
  public static extern void delete_VideoStreamModeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_VideoStreamModeVector_size")]
  public static extern uint VideoStreamModeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_VideoStreamModeVector_getitem")]
  public static extern int VideoStreamModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_VideoStreamModeVector")]
  public static extern IntPtr new_VideoStreamModeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_VideoStreamingUpdateEventProxy")]
  public static extern void delete_VideoStreamingUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_VideoStreamingUpdateEventProxy__SWIG_0")]
  public static extern IntPtr new_VideoStreamingUpdateEventProxy__SWIG_0(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_VideoStreamingUpdateEventProxy_getImageCapture")]
  public static extern IntPtr VideoStreamingUpdateEventProxy_getImageCapture(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_WhiteBalanceTypeVector")]
  public static extern void delete_WhiteBalanceTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_WhiteBalanceTypeVector_size")]
  public static extern uint WhiteBalanceTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_WhiteBalanceTypeVector_getitem")]
  public static extern int WhiteBalanceTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_WhiteBalanceTypeVector")]
  public static extern IntPtr new_WhiteBalanceTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterProxy")]
  public static extern void delete_ICaptureParameterProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getType")]
  public static extern int ICaptureParameterProxy_getType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterBrightness")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterBrightness(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterFrame")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterFrame(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterFrameRateMaximum")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterFrameRateMaximum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterImageFormat")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterImageFormat(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterImageResolution")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterImageResolution(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterOpticalZoom")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterOpticalZoom(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterPanoramaOverlap")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterPanoramaOverlap(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterSharpness")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterSharpness(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterVideoDigitalZoom")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterVideoDigitalZoom(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterVideoQuality")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterVideoQuality(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterVideoResolution")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterVideoResolution(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterWhiteBalance")]
  public static extern IntPtr ICaptureParameterProxy_getCaptureParameterWhiteBalance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterImageResolutionProxy")]
  public static extern void delete_ICaptureParameterImageResolutionProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageResolutionProxy_listSupportedResolutions")]
  public static extern IntPtr ICaptureParameterImageResolutionProxy_listSupportedResolutions(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageResolutionProxy_isSupported")]
  public static extern bool ICaptureParameterImageResolutionProxy_isSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageResolutionProxy_getResolution")]
  public static extern int ICaptureParameterImageResolutionProxy_getResolution(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageResolutionProxy_setResolution")]
  public static extern void ICaptureParameterImageResolutionProxy_setResolution(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterOpticalZoomProxy")]
  public static extern void delete_ICaptureParameterOpticalZoomProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterOpticalZoomProxy_getNumberOfSteps")]
  public static extern int ICaptureParameterOpticalZoomProxy_getNumberOfSteps(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterOpticalZoomProxy_getZoomStep")]
  public static extern int ICaptureParameterOpticalZoomProxy_getZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterOpticalZoomProxy_setZoomStep")]
  public static extern void ICaptureParameterOpticalZoomProxy_setZoomStep(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterOpticalZoomProxy_getMagnification")]
  public static extern double ICaptureParameterOpticalZoomProxy_getMagnification(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterSharpnessProxy")]
  public static extern void delete_ICaptureParameterSharpnessProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterSharpnessProxy_getMaxSharpnessValue")]
  public static extern int ICaptureParameterSharpnessProxy_getMaxSharpnessValue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterSharpnessProxy_getSharpnessModifier")]
  public static extern int ICaptureParameterSharpnessProxy_getSharpnessModifier(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterSharpnessProxy_setSharpnessModifier")]
  public static extern void ICaptureParameterSharpnessProxy_setSharpnessModifier(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterPanoramaOverlapProxy")]
  public static extern void delete_ICaptureParameterPanoramaOverlapProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterPanoramaOverlapProxy_getOverlap")]
  public static extern int ICaptureParameterPanoramaOverlapProxy_getOverlap(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterPanoramaOverlapProxy_setOverlap")]
  public static extern void ICaptureParameterPanoramaOverlapProxy_setOverlap(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_CaptureParameterTypeVector")]
  public static extern void delete_CaptureParameterTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_CaptureParameterTypeVector_size")]
  public static extern uint CaptureParameterTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_CaptureParameterTypeVector_getitem")]
  public static extern int CaptureParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_CameraInformationVector")]
  public static extern void delete_CameraInformationVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_CameraInformationVector_size")]
  public static extern uint CameraInformationVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_CameraInformationVector_getitem")]
  public static extern int CameraInformationVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_FrameRateVector")]
  public static extern void delete_FrameRateVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_FrameRateVector_size")]
  public static extern uint FrameRateVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_FrameRateVector_getitem")]
  public static extern int FrameRateVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_FrameTypeVector")]
  public static extern void delete_FrameTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_FrameTypeVector_size")]
  public static extern uint FrameTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_FrameTypeVector_getitem")]
  public static extern int FrameTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterVector")]
  public static extern void delete_ICaptureParameterVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ICaptureParameterVector")]
  public static extern IntPtr new_ICaptureParameterVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_Add")]
  public static extern void ICaptureParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_FocusStateChangedEventProxy")]
  public static extern void delete_FocusStateChangedEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFrameDecoderProxy_DecodeFrame")]
  public static extern int IFrameDecoderProxy_DecodeFrame(HandleRef jarg1, byte[] jarg2, int jarg3, [Out] byte[] jarg4, int jarg5);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getStream")]
  public static extern int IImageCaptureProxy_getStream(HandleRef jarg1, [Out] byte[] jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraPropertyProxy_getPixelSize")]
  public static extern double ICameraPropertyProxy_getPixelSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraPropertyProxy")]
  public static extern void delete_ICameraPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicCroppingPropertyProxy_getImageWidth")]
  public static extern int IIntrinsicCroppingPropertyProxy_getImageWidth(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicCroppingPropertyProxy_getImageHeight")]
  public static extern int IIntrinsicCroppingPropertyProxy_getImageHeight(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicCroppingPropertyProxy_getSourceColumnInPixel")]
  public static extern int IIntrinsicCroppingPropertyProxy_getSourceColumnInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicCroppingPropertyProxy_getSourceRowInPixel")]
  public static extern int IIntrinsicCroppingPropertyProxy_getSourceRowInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicCroppingPropertyProxy_getSourceWidthInPixel")]
  public static extern int IIntrinsicCroppingPropertyProxy_getSourceWidthInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicCroppingPropertyProxy_getSourceHeightInPixel")]
  public static extern int IIntrinsicCroppingPropertyProxy_getSourceHeightInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IIntrinsicCroppingPropertyProxy")]
  public static extern void delete_IIntrinsicCroppingPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicImagePropertyProxy_getWidthInPixel")]
  public static extern int IIntrinsicImagePropertyProxy_getWidthInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicImagePropertyProxy_getHeightInPixel")]
  public static extern int IIntrinsicImagePropertyProxy_getHeightInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicImagePropertyProxy_getPrincipalDistanceInPixel")]
  public static extern double IIntrinsicImagePropertyProxy_getPrincipalDistanceInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicImagePropertyProxy_getPrincipalPointColumnInPixel")]
  public static extern double IIntrinsicImagePropertyProxy_getPrincipalPointColumnInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicImagePropertyProxy_getPrincipalPointRowInPixel")]
  public static extern double IIntrinsicImagePropertyProxy_getPrincipalPointRowInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IIntrinsicImagePropertyProxy")]
  public static extern void delete_IIntrinsicImagePropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionImagePropertyProxy_getLens")]
  public static extern int IIntrinsicDistortionImagePropertyProxy_getLens(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionImagePropertyProxy_getAngularMagnification")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getAngularMagnification(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionImagePropertyProxy_getSymmetric2")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getSymmetric2(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionImagePropertyProxy_getSymmetric4")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getSymmetric4(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionImagePropertyProxy_getSymmetric6")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getSymmetric6(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionImagePropertyProxy_getSymmetric8")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getSymmetric8(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionImagePropertyProxy_getAsymmetricRow")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getAsymmetricRow(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionImagePropertyProxy_getAsymmetricCol")]
  public static extern double IIntrinsicDistortionImagePropertyProxy_getAsymmetricCol(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IIntrinsicDistortionImagePropertyProxy")]
  public static extern void delete_IIntrinsicDistortionImagePropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionX")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionX(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionY")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionY(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionZ")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionZ(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationX")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationX(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationY")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationY(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationZ")]
  public static extern double IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationZ(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IExtrinsicCameraRelativeToTelescopeImagePropertyProxy")]
  public static extern void delete_IExtrinsicCameraRelativeToTelescopeImagePropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionX")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionX(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionY")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionY(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionZ")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionZ(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationX")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationX(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationY")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationY(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationZ")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationZ(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy")]
  public static extern void delete_IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy(HandleRef jarg1);
}

}
