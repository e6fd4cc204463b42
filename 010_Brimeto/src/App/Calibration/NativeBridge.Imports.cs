namespace App.Calibration
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The P/Invoke entry points of the native total-station wrapper library. Every EntryPoint is
  /// "CSharp_" followed by the member name; the three overloads of vsLevelTilt_create add
  /// "__SWIG_0", "__SWIG_1" and "__SWIG_2" in the order of LevelTiltProxy's constructors. The
  /// registrations in NativeBridge.cs keep their own names.
  /// </summary>
  internal partial class NativeBridge
  {
    private partial class MeasurementCallbacks
    {
      /// <summary>
      /// Registers the invalid-measurement callbacks, hands this module's id to the native library
      /// and registers this module's exception slot under that id with the common wrapper, which
      /// routes SsiExceptions by it.
      /// </summary>
      static MeasurementCallbacks()
      {
        s_SyncObject = new object();
        s_InvalidMeasurementDelegate = new InvalidMeasurementCallback(SWIGInvalidMeasurementExceptionCallback);
        s_InvalidTrackingDelegate = new InvalidTrackingCallback(SWIGInvalidTrackingObservationsExceptionCallback);
        RegisterMeasurementCallback(s_InvalidMeasurementDelegate);
        RegisterTrackingCallback(s_InvalidTrackingDelegate);
        SetModuleType(s_SyncObject.GetHashCode());
        Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.AddExceptionSetter(s_SyncObject.GetHashCode(), new Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiExceptionSetDelegate(ExceptionDispatcher.SetPendingException));
      }
    }

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_SearchParameterVector")]
    public static extern void delete_SearchParameterVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_Clear")]
    public static extern void SearchParameterVector_Clear(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_Add")]
    public static extern void SearchParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_size")]
    public static extern uint SearchParameterVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_capacity")]
    public static extern uint SearchParameterVector_capacity(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_reserve")]
    public static extern void SearchParameterVector_reserve(HandleRef jarg1, uint jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_SearchParameterVector__SWIG_0")]
    public static extern IntPtr new_SearchParameterVector__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_SearchParameterVector__SWIG_1")]
    public static extern IntPtr new_SearchParameterVector__SWIG_1(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_SearchParameterVector__SWIG_2")]
    public static extern IntPtr new_SearchParameterVector__SWIG_2(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_getRangeElement")]
    public static extern IntPtr SearchParameterVector_getRangeElement(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_getitem")]
    public static extern IntPtr SearchParameterVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_setitem")]
    public static extern void SearchParameterVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_AddRange")]
    public static extern void SearchParameterVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_GetRange")]
    public static extern IntPtr SearchParameterVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_Insert")]
    public static extern void SearchParameterVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_InsertRange")]
    public static extern void SearchParameterVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_RemoveAt")]
    public static extern void SearchParameterVector_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_RemoveRange")]
    public static extern void SearchParameterVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_Repeat")]
    public static extern IntPtr SearchParameterVector_Repeat(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_Reverse__SWIG_0")]
    public static extern void SearchParameterVector_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_Reverse__SWIG_1")]
    public static extern void SearchParameterVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_SetRange")]
    public static extern void SearchParameterVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_Contains")]
    public static extern bool SearchParameterVector_Contains(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_IndexOf")]
    public static extern int SearchParameterVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_LastIndexOf")]
    public static extern int SearchParameterVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterVector_Remove")]
    public static extern bool SearchParameterVector_Remove(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_SearchProgressEventProxy")]
    public static extern void delete_SearchProgressEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_SearchProgressEventProxy")]
    public static extern IntPtr new_SearchProgressEventProxy(byte jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchProgressEventProxy_getSearchProgress")]
    public static extern byte SearchProgressEventProxy_getSearchProgress(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_StatusLightStateVector")]
    public static extern void delete_StatusLightStateVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_StatusLightStateVector__SWIG_0")]
    public static extern IntPtr new_StatusLightStateVector__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightStateVector_size")]
    public static extern uint StatusLightStateVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightStateVector_getitem")]
    public static extern int StatusLightStateVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_StatusLightTypeVector")]
    public static extern void delete_StatusLightTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_StatusLightTypeVector__SWIG_0")]
    public static extern IntPtr new_StatusLightTypeVector__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightTypeVector_size")]
    public static extern uint StatusLightTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightTypeVector_getitem")]
    public static extern int StatusLightTypeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TargetAimingParameterTypeVector")]
    public static extern void delete_TargetAimingParameterTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TargetAimingParameterTypeVector__SWIG_0")]
    public static extern IntPtr new_TargetAimingParameterTypeVector__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TargetAimingParameterTypeVector_size")]
    public static extern uint TargetAimingParameterTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TargetAimingParameterTypeVector_getitem")]
    public static extern int TargetAimingParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TargetChangedEventProxy")]
    public static extern void delete_TargetChangedEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TargetChangedEventProxy")]
    public static extern IntPtr new_TargetChangedEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TargetChangedEventProxy_getTarget")]
    public static extern IntPtr TargetChangedEventProxy_getTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TargetStateVector")]
    public static extern void delete_TargetStateVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TargetStateVector__SWIG_0")]
    public static extern IntPtr new_TargetStateVector__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TargetStateVector_size")]
    public static extern uint TargetStateVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TargetStateVector_getitem")]
    public static extern int TargetStateVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_Brimeto360CheckIdModeVector")]
    public static extern void delete_Brimeto360CheckIdModeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_Brimeto360CheckIdModeVector")]
    public static extern IntPtr new_Brimeto360CheckIdModeVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_Brimeto360CheckIdModeVector_size")]
    public static extern uint Brimeto360CheckIdModeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_Brimeto360CheckIdModeVector_getitem")]
    public static extern int Brimeto360CheckIdModeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_BrimetoMultiTrackCheckIdModeVector")]
    public static extern void delete_BrimetoMultiTrackCheckIdModeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_BrimetoMultiTrackCheckIdModeVector")]
    public static extern IntPtr new_BrimetoMultiTrackCheckIdModeVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_BrimetoMultiTrackCheckIdModeVector_size")]
    public static extern uint BrimetoMultiTrackCheckIdModeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_BrimetoMultiTrackCheckIdModeVector_getitem")]
    public static extern int BrimetoMultiTrackCheckIdModeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_adc")]
    public static extern void adc(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_acz")]
    public static extern uint acz(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ada")]
    public static extern int ada(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_adb")]
    public static extern IntPtr adb();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_acu")]
    public static extern void acu(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_acr")]
    public static extern uint acr(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_acs")]
    public static extern int acs(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_act")]
    public static extern IntPtr act();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_acy")]
    public static extern void acy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_acv")]
    public static extern uint acv(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_acw")]
    public static extern int acw(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_acx")]
    public static extern IntPtr acx();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_Dispose")]
    public static extern void DisplayElementVector_Dispose(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_Clear")]
    public static extern void DisplayElementVector_Clear(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_Add")]
    public static extern void DisplayElementVector_Add(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_size")]
    public static extern uint DisplayElementVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_capacity")]
    public static extern uint DisplayElementVector_capacity(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_reserve")]
    public static extern void DisplayElementVector_reserve(HandleRef jarg1, uint jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_DisplayElementVector__SWIG_0")]
    public static extern IntPtr new_DisplayElementVector__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_DisplayElementVector__SWIG_1")]
    public static extern IntPtr new_DisplayElementVector__SWIG_1(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_DisplayElementVector__SWIG_2")]
    public static extern IntPtr new_DisplayElementVector__SWIG_2(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_getitemcopy")]
    public static extern IntPtr DisplayElementVector_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_getitem")]
    public static extern IntPtr DisplayElementVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_setitem")]
    public static extern void DisplayElementVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_AddRange")]
    public static extern void DisplayElementVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_GetRange")]
    public static extern IntPtr DisplayElementVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_Insert")]
    public static extern void DisplayElementVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_InsertRange")]
    public static extern void DisplayElementVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_RemoveAt")]
    public static extern void DisplayElementVector_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_RemoveRange")]
    public static extern void DisplayElementVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_Repeat")]
    public static extern IntPtr DisplayElementVector_Repeat(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_Reverse__SWIG_0")]
    public static extern void DisplayElementVector_Reverse__SWIG_0(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_Reverse__SWIG_1")]
    public static extern void DisplayElementVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_SetRange")]
    public static extern void DisplayElementVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_Contains")]
    public static extern bool DisplayElementVector_Contains(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_IndexOf")]
    public static extern int DisplayElementVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_LastIndexOf")]
    public static extern int DisplayElementVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DisplayElementVector_Remove")]
    public static extern bool DisplayElementVector_Remove(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_GreenHighPowerLaserModeVector_Dispose")]
    public static extern void GreenHighPowerLaserModeVector_Dispose(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_GreenHighPowerLaserModeVector_size")]
    public static extern uint GreenHighPowerLaserModeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_GreenHighPowerLaserModeVector_getitem")]
    public static extern int GreenHighPowerLaserModeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_GreenHighPowerLaserModeVector__SWIG_0")]
    public static extern IntPtr new_GreenHighPowerLaserModeVector__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_GreenHighPowerLaserStateVector")]
    public static extern void delete_GreenHighPowerLaserStateVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_GreenHighPowerLaserStateVector_size")]
    public static extern uint GreenHighPowerLaserStateVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_GreenHighPowerLaserStateVector_getitem")]
    public static extern int GreenHighPowerLaserStateVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_GreenHighPowerLaserStateVector")]
    public static extern IntPtr new_GreenHighPowerLaserStateVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAngleAccuracyObservationProxy_SWIGUpcast")]
    public static extern IntPtr IAngleAccuracyObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IAngleAccuracyObservationProxy")]
    public static extern void delete_IAngleAccuracyObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy")]
    public static extern double IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAngleAccuracyObservationProxy_getVerticalAngleAccuracy")]
    public static extern double IAngleAccuracyObservationProxy_getVerticalAngleAccuracy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAngleObservationProxy_SWIGUpcast")]
    public static extern IntPtr IAngleObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IAngleObservationProxy")]
    public static extern void delete_IAngleObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAngleObservationProxy_getAngles")]
    public static extern IntPtr IAngleObservationProxy_getAngles(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAnglePrecisionObservationProxy_SWIGUpcast")]
    public static extern IntPtr IAnglePrecisionObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IAnglePrecisionObservationProxy")]
    public static extern void delete_IAnglePrecisionObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAnglePrecisionObservationProxy_getHorizontalAnglePrecision")]
    public static extern double IAnglePrecisionObservationProxy_getHorizontalAnglePrecision(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAnglePrecisionObservationProxy_getVerticalAnglePrecision")]
    public static extern double IAnglePrecisionObservationProxy_getVerticalAnglePrecision(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAutolockAutomaticCalibrationProxy_SWIGUpcast")]
    public static extern IntPtr IAutolockAutomaticCalibrationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IAutolockAutomaticCalibrationProxy")]
    public static extern void delete_IAutolockAutomaticCalibrationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration")]
    public static extern IntPtr IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAutolockCalibrationProxy_SWIGUpcast")]
    public static extern IntPtr IAutolockCalibrationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IAutolockCalibrationProxy")]
    public static extern void delete_IAutolockCalibrationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IAutolockCalibrationProxy_getAutolockCalibration")]
    public static extern IntPtr IAutolockCalibrationProxy_getAutolockCalibration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimetoMultiTrackTargetProxy_SWIGUpcast")]
    public static extern IntPtr IBrimetoMultiTrackTargetProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IBrimetoMultiTrackTargetProxy")]
    public static extern void delete_IBrimetoMultiTrackTargetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimetoMultiTrackTargetProxy_getCheckIdMode")]
    public static extern int IBrimetoMultiTrackTargetProxy_getCheckIdMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimetoMultiTrackTargetProxy_setCheckIdMode")]
    public static extern void IBrimetoMultiTrackTargetProxy_setCheckIdMode(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimetoMultiTrackTargetProxy_listSupportedCheckIdModes")]
    public static extern IntPtr IBrimetoMultiTrackTargetProxy_listSupportedCheckIdModes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimetoMultiTrackTargetProxy_isCheckIdModeSupported")]
    public static extern bool IBrimetoMultiTrackTargetProxy_isCheckIdModeSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IButtonListenerProxy")]
    public static extern void delete_IButtonListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IButtonListenerProxy_onButtonDown")]
    public static extern void IButtonListenerProxy_onButtonDown(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IButtonListenerProxy_onButtonLongPressed")]
    public static extern void IButtonListenerProxy_onButtonLongPressed(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IButtonListenerProxy_onButtonUp")]
    public static extern void IButtonListenerProxy_onButtonUp(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_IButtonListenerProxy")]
    public static extern IntPtr new_IButtonListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IButtonListenerProxy_director_connect")]
    public static extern void IButtonListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy.ButtonDownCallback jarg2, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy.ButtonLongPressCallback jarg3, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy.ButtonUpCallback jarg4);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationRequirementSlopeDistanceProxy_SWIGUpcast")]
    public static extern IntPtr ICalibrationRequirementSlopeDistanceProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationRequirementSlopeDistanceProxy_Dispose")]
    public static extern void ICalibrationRequirementSlopeDistanceProxy_Dispose(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMin")]
    public static extern double ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMin(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMax")]
    public static extern double ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMax(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getCalibrationRequirementSlopeDistance")]
    public static extern IntPtr getCalibrationRequirementSlopeDistance(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationRequirementVerticalAngleProxy_SWIGUpcast")]
    public static extern IntPtr ICalibrationRequirementVerticalAngleProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationRequirementVerticalAngleProxy_Dispose")]
    public static extern void ICalibrationRequirementVerticalAngleProxy_Dispose(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMin")]
    public static extern double ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMin(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMax")]
    public static extern double ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMax(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getCalibrationRequirementVerticalAngle")]
    public static extern IntPtr getCalibrationRequirementVerticalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationResultCollimationErrorProxy_SWIGUpcast")]
    public static extern IntPtr ICalibrationResultCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationResultCollimationErrorProxy_Dispose")]
    public static extern void ICalibrationResultCollimationErrorProxy_Dispose(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationResultCollimationErrorProxy_getCollimationError")]
    public static extern IntPtr ICalibrationResultCollimationErrorProxy_getCollimationError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getCalibrationResultCollimationError")]
    public static extern IntPtr getCalibrationResultCollimationError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationResultGHPLCollimationErrorProxy_SWIGUpcast")]
    public static extern IntPtr ICalibrationResultGHPLCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationResultGHPLCollimationErrorProxy_Dispose")]
    public static extern void ICalibrationResultGHPLCollimationErrorProxy_Dispose(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationResultGHPLCollimationErrorProxy_getGHPLCollimationError")]
    public static extern IntPtr ICalibrationResultGHPLCollimationErrorProxy_getGHPLCollimationError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getCalibrationResultGHPLCollimationError")]
    public static extern IntPtr getCalibrationResultGHPLCollimationError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationResultTrunnionAxisErrorProxy_SWIGUpcast")]
    public static extern IntPtr ICalibrationResultTrunnionAxisErrorProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationResultTrunnionAxisErrorProxy_Dispose")]
    public static extern void ICalibrationResultTrunnionAxisErrorProxy_Dispose(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICalibrationResultTrunnionAxisErrorProxy_getTrunnionAxisError")]
    public static extern IntPtr ICalibrationResultTrunnionAxisErrorProxy_getTrunnionAxisError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getCalibrationResultTrunnionAxisError")]
    public static extern IntPtr getCalibrationResultTrunnionAxisError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICateye360DegreeTarget_SWIGUpcast")]
    public static extern IntPtr ICateye360DegreeTarget_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ICateye360DegreeTarget")]
    public static extern void delete_ICateye360DegreeTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICateyeStickerTarget_SWIGUpcast")]
    public static extern IntPtr ICateyeStickerTarget_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ICateyeStickerTarget")]
    public static extern void delete_ICateyeStickerTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICollimationErrorCalibration_SWIGUpcast")]
    public static extern IntPtr ICollimationErrorCalibration_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ICollimationErrorCalibration")]
    public static extern void delete_ICollimationErrorCalibration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICollimationErrorCalibrationProxy_getCollimationErrorCalibration")]
    public static extern IntPtr ICollimationErrorCalibrationProxy_getCollimationErrorCalibration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICollimationError_SWIGUpcast")]
    public static extern IntPtr ICollimationError_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ICollimationError")]
    public static extern void delete_ICollimationError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICollimationErrorProxy_getHorizontalAngle")]
    public static extern double ICollimationErrorProxy_getHorizontalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ICollimationErrorProxy_getVerticalAngle")]
    public static extern double ICollimationErrorProxy_getVerticalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexAdvancedTarget_SWIGUpcast")]
    public static extern IntPtr IDirectReflexAdvancedTarget_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IDirectReflexAdvancedTarget")]
    public static extern void delete_IDirectReflexAdvancedTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexAdvancedTargetProxy_isUsingWeakSignal")]
    public static extern bool IDirectReflexAdvancedTargetProxy_isUsingWeakSignal(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexAdvancedTargetProxy_useWeakSignal")]
    public static extern void IDirectReflexAdvancedTargetProxy_useWeakSignal(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit")]
    public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit")]
    public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin")]
    public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin")]
    public static extern void IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax")]
    public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax")]
    public static extern void IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexHighPowerLaserTarget_SWIGUpcast")]
    public static extern IntPtr IDirectReflexHighPowerLaserTarget_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IDirectReflexHighPowerLaserTarget")]
    public static extern void delete_IDirectReflexHighPowerLaserTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexHighPowerLaserTargetProxy_getLaserOffset")]
    public static extern double IDirectReflexHighPowerLaserTargetProxy_getLaserOffset(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DownCastITargetToIDirectReflexTargetType")]
    public static extern IntPtr DownCastITargetToIDirectReflexTargetType(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IDirectReflexTargetProxy")]
    public static extern void delete_IDirectReflexTargetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexTargetProxy_setLaserPointerActive")]
    public static extern void IDirectReflexTargetProxy_setLaserPointerActive(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDirectReflexTargetProxy_getLaserPointerActive")]
    public static extern bool IDirectReflexTargetProxy_getLaserPointerActive(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DownCastIDisplayElementToIDisplayElementBitmapType")]
    public static extern IntPtr DownCastIDisplayElementToIDisplayElementBitmapType(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IDisplayElementBitmapProxy")]
    public static extern void delete_IDisplayElementBitmapProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementBitmapProxy_getMaxBitmapWidth")]
    public static extern int IDisplayElementBitmapProxy_getMaxBitmapWidth(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementBitmapProxy_getMaxBitmapHeight")]
    public static extern int IDisplayElementBitmapProxy_getMaxBitmapHeight(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementBitmapProxy_getStreamLength")]
    public static extern int IDisplayElementBitmapProxy_getStreamLength(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementBitmapProxy_getStartPoint")]
    public static extern IntPtr IDisplayElementBitmapProxy_getStartPoint(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementBitmapProxy_setStartPoint")]
    public static extern void IDisplayElementBitmapProxy_setStartPoint(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IDisplayElementProxy")]
    public static extern void delete_IDisplayElementProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementProxy_getBounds")]
    public static extern IntPtr IDisplayElementProxy_getBounds(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementProxy_getDisplayElementType")]
    public static extern int IDisplayElementProxy_getDisplayElementType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementProxy_getDisplayElementText")]
    public static extern IntPtr IDisplayElementProxy_getDisplayElementText(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementProxy_getDisplayElementBitmap")]
    public static extern IntPtr IDisplayElementProxy_getDisplayElementBitmap(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DownCastIDisplayElementToIDisplayElementTextType")]
    public static extern IntPtr DownCastIDisplayElementToIDisplayElementTextType(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IDisplayElementTextProxy")]
    public static extern void delete_IDisplayElementTextProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementTextProxy_getStartPoint")]
    public static extern IntPtr IDisplayElementTextProxy_getStartPoint(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementTextProxy_setStartPoint")]
    public static extern void IDisplayElementTextProxy_setStartPoint(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementTextProxy_getText")]
    public static extern string IDisplayElementTextProxy_getText(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementTextProxy_setText")]
    public static extern void IDisplayElementTextProxy_setText(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DownCastITSObservationToIDistanceAccuracyObservationType")]
    public static extern IntPtr DownCastITSObservationToIDistanceAccuracyObservationType(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IDistanceAccuracyObservationProxy")]
    public static extern void delete_IDistanceAccuracyObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy")]
    public static extern double IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DownCastITSObservationToIDistanceObservationType")]
    public static extern IntPtr DownCastITSObservationToIDistanceObservationType(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IDistanceObservationProxy")]
    public static extern void delete_IDistanceObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDistanceObservationProxy_getSlopeDistance")]
    public static extern double IDistanceObservationProxy_getSlopeDistance(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDistancePrecisionObservationProxy_SWIGUpcast")]
    public static extern IntPtr IDistancePrecisionObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IDistancePrecisionObservationProxy")]
    public static extern void delete_IDistancePrecisionObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDistancePrecisionObservationProxy_getSlopeDistancePrecision")]
    public static extern double IDistancePrecisionObservationProxy_getSlopeDistancePrecision(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IGreenHighPowerLaserCalibrationProxy_SWIGUpcast")]
    public static extern IntPtr IGreenHighPowerLaserCalibrationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IGreenHighPowerLaserCalibrationProxy")]
    public static extern void delete_IGreenHighPowerLaserCalibrationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration")]
    public static extern IntPtr IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast")]
    public static extern IntPtr IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IGreenHighPowerLaserCollimationErrorProxy")]
    public static extern void delete_IGreenHighPowerLaserCollimationErrorProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IGreenHighPowerLaserTargetProxy_SWIGUpcast")]
    public static extern IntPtr IGreenHighPowerLaserTargetProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IGreenHighPowerLaserTargetProxy")]
    public static extern void delete_IGreenHighPowerLaserTargetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IGreenHighPowerLaserTargetProxy_setLaserMode")]
    public static extern void IGreenHighPowerLaserTargetProxy_setLaserMode(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IGreenHighPowerLaserTargetProxy_getLaserMode")]
    public static extern int IGreenHighPowerLaserTargetProxy_getLaserMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IGreenHighPowerLaserTargetProxy_setDistance")]
    public static extern void IGreenHighPowerLaserTargetProxy_setDistance(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IGreenHighPowerLaserTargetProxy_getDistance")]
    public static extern double IGreenHighPowerLaserTargetProxy_getDistance(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IGreenHighPowerLaserTargetProxy_getState")]
    public static extern int IGreenHighPowerLaserTargetProxy_getState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeleteIdleAnglesChangedListenerProxy")]
    public static extern void DeleteIdleAnglesChangedListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IdleAnglesChangedListenerProxyOnIdleAnglesChanged")]
    public static extern void IdleAnglesChangedListenerProxyOnIdleAnglesChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_NewIdleAnglesChangedListenerProxy")]
    public static extern IntPtr NewIdleAnglesChangedListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IdleAnglesChangedListenerProxyDirectorConnect")]
    public static extern void IdleAnglesChangedListenerProxyDirectorConnect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.IIdleAnglesChangedListenerProxy.SwigDelegateIIdleAnglesChangedListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeleteInstrumentErrorProxy")]
    public static extern void DeleteInstrumentErrorProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InstrumentErrorProxyGetICollimationError")]
    public static extern IntPtr InstrumentErrorProxyGetICollimationError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InstrumentErrorProxyGetGreenHighPowerLaserCollimationError")]
    public static extern IntPtr InstrumentErrorProxyGetGreenHighPowerLaserCollimationError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InstrumentErrorProxyGetOpticalCollimationError")]
    public static extern IntPtr InstrumentErrorProxyGetOpticalCollimationError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InstrumentErrorProxyGetTiltOffset")]
    public static extern IntPtr InstrumentErrorProxyGetTiltOffset(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InstrumentErrorProxyGetTrackerCollimationError")]
    public static extern IntPtr InstrumentErrorProxyGetTrackerCollimationError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InstrumentErrorProxyGetTrunnionAxisError")]
    public static extern IntPtr InstrumentErrorProxyGetTrunnionAxisError(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_NewInstrumentErrorProxy")]
    public static extern IntPtr NewInstrumentErrorProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_JoystickTurnPresetDirectionProxyUpcast")]
    public static extern IntPtr JoystickTurnPresetDirectionProxyUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeleteJoystickTurnPresetDirectionProxy")]
    public static extern void DeleteJoystickTurnPresetDirectionProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_JoystickTurnPresetDirectionProxyGetDirectionPreset")]
    public static extern int JoystickTurnPresetDirectionProxyGetDirectionPreset(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_JoystickTurnPresetDirectionProxySetDirectionPreset")]
    public static extern void JoystickTurnPresetDirectionProxySetDirectionPreset(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_JoystickTurnPresetDirectionProxyGetSpeed")]
    public static extern double JoystickTurnPresetDirectionProxyGetSpeed(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_JoystickTurnPresetDirectionProxySetSpeed")]
    public static extern void JoystickTurnPresetDirectionProxySetSpeed(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_JoystickTurnPresetDirectionProxyGetMaximumSpeed")]
    public static extern double JoystickTurnPresetDirectionProxyGetMaximumSpeed(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ILinkQualityListenerProxy")]
    public static extern void delete_ILinkQualityListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ILinkQualityListenerProxy_linkQuality")]
    public static extern void ILinkQualityListenerProxy_linkQuality(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_ILinkQualityListenerProxy")]
    public static extern IntPtr new_ILinkQualityListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ILinkQualityListenerProxy_director_connect")]
    public static extern void ILinkQualityListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ILinkQualityListenerProxy.SwigDelegateILinkQualityListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ILongLongServiceInfoUpcast")]
    public static extern IntPtr ILongLongServiceInfoUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ILongLongServiceInfo")]
    public static extern void delete_ILongLongServiceInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ILongLongServiceInfo_getValue")]
    public static extern long ILongLongServiceInfo_getValue(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ILongServiceInfoUpcast")]
    public static extern IntPtr ILongServiceInfoUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ILongServiceInfo")]
    public static extern void delete_ILongServiceInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ILongServiceInfo_getValue")]
    public static extern int ILongServiceInfo_getValue(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterDistancePrecisionProxyUpcast")]
    public static extern IntPtr IMeasurementParameterDistancePrecisionProxyUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IMeasurementParameterDistancePrecisionProxy")]
    public static extern void delete_IMeasurementParameterDistancePrecisionProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterDistancePrecisionProxy_setStandardDeviation")]
    public static extern void IMeasurementParameterDistancePrecisionProxy_setStandardDeviation(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviation")]
    public static extern double IMeasurementParameterDistancePrecisionProxy_getStandardDeviation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit")]
    public static extern double IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit")]
    public static extern double IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterModeProxyUpcast")]
    public static extern IntPtr IMeasurementParameterModeProxyUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IMeasurementParameterModeProxy")]
    public static extern void delete_IMeasurementParameterModeProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterModeProxy_listSupportedMeasurementModes")]
    public static extern IntPtr IMeasurementParameterModeProxy_listSupportedMeasurementModes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterModeProxy_isMeasurementModeSupported")]
    public static extern bool IMeasurementParameterModeProxy_isMeasurementModeSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterModeProxy_getMode")]
    public static extern int IMeasurementParameterModeProxy_getMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterModeProxy_setMode")]
    public static extern void IMeasurementParameterModeProxy_setMode(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IMeasurementParameterProxy")]
    public static extern void delete_IMeasurementParameterProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterProxy_getMeasurementParameterType")]
    public static extern int IMeasurementParameterProxy_getMeasurementParameterType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterProxy_getMeasurementParameterDistancePrecision")]
    public static extern IntPtr IMeasurementParameterProxy_getMeasurementParameterDistancePrecision(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementParameterProxy_getMeasurementParameterMode")]
    public static extern IntPtr IMeasurementParameterProxy_getMeasurementParameterMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IMeasurementStateChangedListenerProxy")]
    public static extern void delete_IMeasurementStateChangedListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementStateChangedListenerProxy_measurementStateChanged")]
    public static extern void IMeasurementStateChangedListenerProxy_measurementStateChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_IMeasurementStateChangedListenerProxy")]
    public static extern IntPtr new_IMeasurementStateChangedListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IMeasurementStateChangedListenerProxy_director_connect")]
    public static extern void IMeasurementStateChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.IMeasurementStateChangedListenerProxy.SwigDelegateIMeasurementStateChangedListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_INextServiceDateInfoProxy_SWIGSmartPtrUpcast")]
    public static extern IntPtr INextServiceDateInfoProxy_SWIGSmartPtrUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_INextServiceDateInfoProxy")]
    public static extern void delete_INextServiceDateInfoProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IObservationVector")]
    public static extern void delete_IObservationVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IObservationVector_size")]
    public static extern uint IObservationVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IObservationVector_getitem")]
    public static extern IntPtr IObservationVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_IObservationVector")]
    public static extern IntPtr new_IObservationVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IOpticalCollimationErrorProxy_SWIGUpcast")]
    public static extern IntPtr IOpticalCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IOpticalCollimationErrorProxy")]
    public static extern void delete_IOpticalCollimationErrorProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IPrism360DegreeTargetProxy_SWIGUpcast")]
    public static extern IntPtr IPrism360DegreeTargetProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IPrism360DegreeTargetProxy")]
    public static extern void delete_IPrism360DegreeTargetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IPrism360DegreeTargetProxy_getTargetLockMode")]
    public static extern int IPrism360DegreeTargetProxy_getTargetLockMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IPrism360DegreeTargetProxy_setTargetLockMode")]
    public static extern void IPrism360DegreeTargetProxy_setTargetLockMode(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IPrism360DegreeTargetProxy_listSupportedTargetLockModes")]
    public static extern IntPtr IPrism360DegreeTargetProxy_listSupportedTargetLockModes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IPrism360DegreeTargetProxy_isTargetLockModeSupported")]
    public static extern bool IPrism360DegreeTargetProxy_isTargetLockModeSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_UpcastPrismAdvancedTarget")]
    public static extern IntPtr UpcastPrismAdvancedTarget(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeletePrismAdvancedTarget")]
    public static extern void DeletePrismAdvancedTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PrismAdvancedTargetSetWorkingMode")]
    public static extern void PrismAdvancedTargetSetWorkingMode(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PrismAdvancedTargetGetWorkingMode")]
    public static extern int PrismAdvancedTargetGetWorkingMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PrismAdvancedTargetListSupportedWorkingModes")]
    public static extern IntPtr PrismAdvancedTargetListSupportedWorkingModes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PrismAdvancedTargetIsWorkingModeSupported")]
    public static extern bool PrismAdvancedTargetIsWorkingModeSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PrismAdvancedTargetGetState")]
    public static extern int PrismAdvancedTargetGetState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_UpcastPrismFinelockLongRangeTarget")]
    public static extern IntPtr UpcastPrismFinelockLongRangeTarget(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeletePrismFinelockLongRangeTarget")]
    public static extern void DeletePrismFinelockLongRangeTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_UpcastPrismFinelockTarget")]
    public static extern IntPtr UpcastPrismFinelockTarget(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeletePrismFinelockTarget")]
    public static extern void DeletePrismFinelockTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_UpcastPrismIdTarget")]
    public static extern IntPtr UpcastPrismIdTarget(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeletePrismIdTarget")]
    public static extern void DeletePrismIdTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PrismIdTargetGetTargetId")]
    public static extern int PrismIdTargetGetTargetId(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PrismIdTargetSetTargetId")]
    public static extern void PrismIdTargetSetTargetId(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PrismIdTargetListSupportedTargetIds")]
    public static extern IntPtr PrismIdTargetListSupportedTargetIds(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PrismIdTargetIsTargetIdSupported")]
    public static extern bool PrismIdTargetIsTargetIdSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_UpcastPrismLongRangeTarget")]
    public static extern IntPtr UpcastPrismLongRangeTarget(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeletePrismLongRangeTarget")]
    public static extern void DeletePrismLongRangeTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_UpcastPrismTarget")]
    public static extern IntPtr UpcastPrismTarget(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeletePrismTarget")]
    public static extern void DeletePrismTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISearchObservationsListenerProxy")]
    public static extern void delete_ISearchObservationsListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchObservationsListenerProxy_observationSearch")]
    public static extern void ISearchObservationsListenerProxy_observationSearch(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_ISearchObservationsListenerProxy")]
    public static extern IntPtr new_ISearchObservationsListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchObservationsListenerProxy_director_connect")]
    public static extern void ISearchObservationsListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ISearchObservationsListenerProxy.SwigDelegateISearchObservationsListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterAbsoluteAnglesProxy_SWIGUpcast")]
    public static extern IntPtr ISearchParameterAbsoluteAnglesProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISearchParameterAbsoluteAnglesProxy")]
    public static extern void delete_ISearchParameterAbsoluteAnglesProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle")]
    public static extern double ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle")]
    public static extern void ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle")]
    public static extern double ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle")]
    public static extern void ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterAbsoluteAnglesProxy_getVerticalAngle")]
    public static extern double ISearchParameterAbsoluteAnglesProxy_getVerticalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterAbsoluteAnglesProxy_setVerticalAngle")]
    public static extern void ISearchParameterAbsoluteAnglesProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterHorizontalAngleProxy_SWIGUpcast")]
    public static extern IntPtr ISearchParameterHorizontalAngleProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISearchParameterHorizontalAngleProxy")]
    public static extern void delete_ISearchParameterHorizontalAngleProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngle")]
    public static extern double ISearchParameterHorizontalAngleProxy_getHorizontalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterHorizontalAngleProxy_setHorizontalAngle")]
    public static extern void ISearchParameterHorizontalAngleProxy_setHorizontalAngle(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum")]
    public static extern double ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum")]
    public static extern double ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterModeProxy_SWIGUpcast")]
    public static extern IntPtr ISearchParameterModeProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISearchParameterModeProxy")]
    public static extern void delete_ISearchParameterModeProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterModeProxy_getSearchMode")]
    public static extern int ISearchParameterModeProxy_getSearchMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterModeProxy_setSearchMode")]
    public static extern void ISearchParameterModeProxy_setSearchMode(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISearchParameterProxy")]
    public static extern void delete_ISearchParameterProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterProxy_getSearchParameterType")]
    public static extern int ISearchParameterProxy_getSearchParameterType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterProxy_getSearchParameterRelativeAngles")]
    public static extern IntPtr ISearchParameterProxy_getSearchParameterRelativeAngles(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterProxy_getSearchParameterAbsoluteAngles")]
    public static extern IntPtr ISearchParameterProxy_getSearchParameterAbsoluteAngles(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterProxy_getSearchParameterHorizontalAngle")]
    public static extern IntPtr ISearchParameterProxy_getSearchParameterHorizontalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterProxy_getSearchParameterTargetMode")]
    public static extern IntPtr ISearchParameterProxy_getSearchParameterTargetMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterProxy_getSearchParameterMode")]
    public static extern IntPtr ISearchParameterProxy_getSearchParameterMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterProxy_getSearchParameterView")]
    public static extern IntPtr ISearchParameterProxy_getSearchParameterView(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterRelativeAnglesProxy_SWIGUpcast")]
    public static extern IntPtr ISearchParameterRelativeAnglesProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISearchParameterRelativeAnglesProxy")]
    public static extern void delete_ISearchParameterRelativeAnglesProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngle")]
    public static extern double ISearchParameterRelativeAnglesProxy_getHorizontalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterRelativeAnglesProxy_setHorizontalAngle")]
    public static extern void ISearchParameterRelativeAnglesProxy_setHorizontalAngle(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngle")]
    public static extern double ISearchParameterRelativeAnglesProxy_getVerticalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterRelativeAnglesProxy_setVerticalAngle")]
    public static extern void ISearchParameterRelativeAnglesProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum")]
    public static extern double ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum")]
    public static extern double ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum")]
    public static extern double ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum")]
    public static extern double ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterTargetModeProxy_SWIGUpcast")]
    public static extern IntPtr ISearchParameterTargetModeProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISearchParameterTargetModeProxy")]
    public static extern void delete_ISearchParameterTargetModeProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterTargetModeProxy_getTargetMode")]
    public static extern int ISearchParameterTargetModeProxy_getTargetMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterTargetModeProxy_setTargetMode")]
    public static extern void ISearchParameterTargetModeProxy_setTargetMode(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterViewProxy_SWIGUpcast")]
    public static extern IntPtr ISearchParameterViewProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISearchParameterViewProxy")]
    public static extern void delete_ISearchParameterViewProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterViewProxy_getSearchView")]
    public static extern int ISearchParameterViewProxy_getSearchView(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchParameterViewProxy_setSearchView")]
    public static extern void ISearchParameterViewProxy_setSearchView(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchProgressListenerProxy_Dispose")]
    public static extern void ISearchProgressListenerProxy_Dispose(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchProgressListenerProxy_searchProgressChanged")]
    public static extern void ISearchProgressListenerProxy_searchProgressChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_ISearchProgressListenerProxy")]
    public static extern IntPtr new_ISearchProgressListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchProgressListenerProxy_director_connect")]
    public static extern void ISearchProgressListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ISearchProgressListenerProxy.SwigDelegateISearchProgressListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchStateChangedListenerProxy_Dispose")]
    public static extern void ISearchStateChangedListenerProxy_Dispose(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchStateChangedListenerProxy_searchStateChanged")]
    public static extern void ISearchStateChangedListenerProxy_searchStateChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_ISearchStateChangedListenerProxy")]
    public static extern IntPtr new_ISearchStateChangedListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISearchStateChangedListenerProxy_director_connect")]
    public static extern void ISearchStateChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ISearchStateChangedListenerProxy.SwigDelegateISearchStateChangedListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IServiceInfoProxy")]
    public static extern void delete_IServiceInfoProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IServiceInfoProxy_getNextServiceDateInfo")]
    public static extern IntPtr IServiceInfoProxy_getNextServiceDateInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IServiceInfoProxy_getRuntimeInfo")]
    public static extern IntPtr IServiceInfoProxy_getRuntimeInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IServiceInfoProxy_getRuntimeLeftInfo")]
    public static extern IntPtr IServiceInfoProxy_getRuntimeLeftInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IServiceInfoProxy_getServiceRequiredInfo")]
    public static extern IntPtr IServiceInfoProxy_getServiceRequiredInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IServiceInfoProxy_getLaserNeedsServiceInfo")]
    public static extern IntPtr IServiceInfoProxy_getLaserNeedsServiceInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IServiceInfoProxy_getLaserLowPowerRuntimeInfo")]
    public static extern IntPtr IServiceInfoProxy_getLaserLowPowerRuntimeInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IServiceInfoProxy_getLaserHighPowerRuntimeInfo")]
    public static extern IntPtr IServiceInfoProxy_getLaserHighPowerRuntimeInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_IServiceInfoProxy")]
    public static extern IntPtr new_IServiceInfoProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IServiceRequiredInfoProxy_SWIGUpcast")]
    public static extern IntPtr IServiceRequiredInfoProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IServiceRequiredInfoProxy")]
    public static extern void delete_IServiceRequiredInfoProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiCommunicationQualityBetaProxy_SWIGUpcast")]
    public static extern IntPtr ISsiCommunicationQualityBetaProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiCommunicationQualityBetaProxy")]
    public static extern void delete_ISsiCommunicationQualityBetaProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiCommunicationQualityBetaProxy_checkCommunicationQuality")]
    public static extern void ISsiCommunicationQualityBetaProxy_checkCommunicationQuality(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiCommunicationQualityBetaProxy_addLinkQualityListener")]
    public static extern void ISsiCommunicationQualityBetaProxy_addLinkQualityListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiCommunicationQualityBetaProxy_removeLinkQualityListener")]
    public static extern void ISsiCommunicationQualityBetaProxy_removeLinkQualityListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiCommunicationQualityBetaProxy_getSsiCommunicationQualityBeta")]
    public static extern IntPtr ISsiCommunicationQualityBetaProxy_getSsiCommunicationQualityBeta(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiCorrectionValuesProxy_SWIGUpcast")]
    public static extern IntPtr ISsiCorrectionValuesProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiCorrectionValuesProxy")]
    public static extern void delete_ISsiCorrectionValuesProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiCorrectionValuesProxy_getError")]
    public static extern IntPtr ISsiCorrectionValuesProxy_getError(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiCorrectionValuesProxy_getSsiCorrectionValues")]
    public static extern IntPtr ISsiCorrectionValuesProxy_getSsiCorrectionValues(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiDisplayBeta_Upcast")]
    public static extern IntPtr ISsiDisplayBeta_Upcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeleteISsiDisplayBeta")]
    public static extern void DeleteISsiDisplayBeta(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiDisplayBeta_GetDefaultButtonListener")]
    public static extern IntPtr ISsiDisplayBeta_GetDefaultButtonListener(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiDisplayBeta_SetButtonListener")]
    public static extern void ISsiDisplayBeta_SetButtonListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiDisplayBeta_ListSupportedElementTypes")]
    public static extern IntPtr ISsiDisplayBeta_ListSupportedElementTypes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiDisplayBeta_IsSupported")]
    public static extern bool ISsiDisplayBeta_IsSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiDisplayBeta_CreateDisplayElement")]
    public static extern IntPtr ISsiDisplayBeta_CreateDisplayElement(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiDisplayBeta_UpdateDisplay")]
    public static extern void ISsiDisplayBeta_UpdateDisplay(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiDisplayBeta_ClearDisplay")]
    public static extern void ISsiDisplayBeta_ClearDisplay(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiDisplayBeta_GetIllumination")]
    public static extern bool ISsiDisplayBeta_GetIllumination(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiDisplayBeta_SetIllumination")]
    public static extern void ISsiDisplayBeta_SetIllumination(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_GetSsiDisplayBeta")]
    public static extern IntPtr GetSsiDisplayBeta(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiFace_Upcast")]
    public static extern IntPtr ISsiFace_Upcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeleteISsiFace")]
    public static extern void DeleteISsiFace(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiFace_ListSupportedInstrumentFaces")]
    public static extern IntPtr ISsiFace_ListSupportedInstrumentFaces(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiFace_IsInstrumentFaceSupported")]
    public static extern bool ISsiFace_IsInstrumentFaceSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiFace_GetFace")]
    public static extern int ISsiFace_GetFace(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiFace_ChangeFace")]
    public static extern void ISsiFace_ChangeFace(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_GetSsiFace")]
    public static extern IntPtr GetSsiFace(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiHorizontalAngleAdjustment_Upcast")]
    public static extern IntPtr ISsiHorizontalAngleAdjustment_Upcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeleteISsiHorizontalAngleAdjustment")]
    public static extern void DeleteISsiHorizontalAngleAdjustment(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiHorizontalAngleAdjustment_SetHorizontalAngleOffset")]
    public static extern void ISsiHorizontalAngleAdjustment_SetHorizontalAngleOffset(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiHorizontalAngleAdjustment_GetHorizontalAngleOffset")]
    public static extern double ISsiHorizontalAngleAdjustment_GetHorizontalAngleOffset(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_GetSsiHorizontalAngleAdjustment")]
    public static extern IntPtr GetSsiHorizontalAngleAdjustment(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiIdleAngles_Upcast")]
    public static extern IntPtr ISsiIdleAngles_Upcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_DeleteISsiIdleAngles")]
    public static extern void DeleteISsiIdleAngles(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiIdleAngles_AddIdleAnglesChangedListener")]
    public static extern void ISsiIdleAngles_AddIdleAnglesChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiIdleAngles_RemoveIdleAnglesChangedListener")]
    public static extern void ISsiIdleAngles_RemoveIdleAnglesChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiIdleAngles_AddStreamingStateChangedListener")]
    public static extern void ISsiIdleAngles_AddStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiIdleAngles_RemoveStreamingStateChangedListener")]
    public static extern void ISsiIdleAngles_RemoveStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiIdleAngles_GetStreamingState")]
    public static extern int ISsiIdleAngles_GetStreamingState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiIdleAngles_GetIdleAngles")]
    public static extern IntPtr ISsiIdleAngles_GetIdleAngles(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiIdleAngles_StartStreamingIdleAngles")]
    public static extern void ISsiIdleAngles_StartStreamingIdleAngles(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiIdleAngles_StopStreamingIdleAngles")]
    public static extern void ISsiIdleAngles_StopStreamingIdleAngles(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_GetSsiIdleAngles")]
    public static extern IntPtr GetSsiIdleAngles(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiLaserPlummet_SWIGUpcast")]
    public static extern IntPtr ISsiLaserPlummet_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiLaserPlummet")]
    public static extern void delete_ISsiLaserPlummet(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiLaserPlummet_getBrightness")]
    public static extern int ISsiLaserPlummet_getBrightness(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiLaserPlummet_setBrightness")]
    public static extern void ISsiLaserPlummet_setBrightness(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getSsiLaserPlummet")]
    public static extern IntPtr getSsiLaserPlummet(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxySWIGUpcast")]
    public static extern IntPtr ISsiMultiTargetSearchProxySWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiMultiTargetSearchProxy")]
    public static extern void delete_ISsiMultiTargetSearchProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_addSearchStateChangedListener")]
    public static extern void ISsiMultiTargetSearchProxy_addSearchStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_removeSearchStateChangedListener")]
    public static extern void ISsiMultiTargetSearchProxy_removeSearchStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_addSearchObservationsListener")]
    public static extern void ISsiMultiTargetSearchProxy_addSearchObservationsListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_removeSearchObservationsListener")]
    public static extern void ISsiMultiTargetSearchProxy_removeSearchObservationsListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_addSearchProgressListener")]
    public static extern void ISsiMultiTargetSearchProxy_addSearchProgressListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_removeSearchProgressListener")]
    public static extern void ISsiMultiTargetSearchProxy_removeSearchProgressListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_getSearchState")]
    public static extern int ISsiMultiTargetSearchProxy_getSearchState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_listSupportedSearchParameterTypes")]
    public static extern IntPtr ISsiMultiTargetSearchProxy_listSupportedSearchParameterTypes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_isSearchParameterSupported")]
    public static extern bool ISsiMultiTargetSearchProxy_isSearchParameterSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_createParameter")]
    public static extern IntPtr ISsiMultiTargetSearchProxy_createParameter(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_search")]
    public static extern void ISsiMultiTargetSearchProxy_search(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_cancelSearch")]
    public static extern void ISsiMultiTargetSearchProxy_cancelSearch(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMultiTargetSearchProxy_getSsiMultiTargetSearch")]
    public static extern IntPtr ISsiMultiTargetSearchProxy_getSsiMultiTargetSearch(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiPpmCorrectionParameterProxySWIGUpcast")]
    public static extern IntPtr ISsiPpmCorrectionParameterProxySWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiPpmCorrectionParameterProxy")]
    public static extern void delete_ISsiPpmCorrectionParameterProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiPpmCorrectionParameterProxy_getCarrierWaveLength")]
    public static extern double ISsiPpmCorrectionParameterProxy_getCarrierWaveLength(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiPpmCorrectionParameterProxy_getRefractiveIndex")]
    public static extern double ISsiPpmCorrectionParameterProxy_getRefractiveIndex(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiPpmCorrectionParameterProxy_getSsiPpmCorrectionParameter")]
    public static extern IntPtr ISsiPpmCorrectionParameterProxy_getSsiPpmCorrectionParameter(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiPressureProxySWIGUpcast")]
    public static extern IntPtr ISsiPressureProxySWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiPressureProxy")]
    public static extern void delete_ISsiPressureProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiPressureProxy_getPressure")]
    public static extern double ISsiPressureProxy_getPressure(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiPressureProxy_getSsiPressure")]
    public static extern IntPtr ISsiPressureProxy_getSsiPressure(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiRadioConfigurationTSProxySWIGUpcast")]
    public static extern IntPtr ISsiRadioConfigurationTSProxySWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiRadioConfigurationTSProxy")]
    public static extern void delete_ISsiRadioConfigurationTSProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiRadioConfigurationTSProxy_listSupportedRadioModes")]
    public static extern IntPtr ISsiRadioConfigurationTSProxy_listSupportedRadioModes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiRadioConfigurationTSProxy_isSupported")]
    public static extern bool ISsiRadioConfigurationTSProxy_isSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiRadioConfigurationTSProxy_createRadioConfiguration")]
    public static extern IntPtr ISsiRadioConfigurationTSProxy_createRadioConfiguration(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiRadioConfigurationTSProxy_getRadioConfiguration")]
    public static extern IntPtr ISsiRadioConfigurationTSProxy_getRadioConfiguration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiRadioConfigurationTSProxy_setRadioConfiguration")]
    public static extern void ISsiRadioConfigurationTSProxy_setRadioConfiguration(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiRadioConfigurationTSProxy_getSsiRadioConfiguration")]
    public static extern IntPtr ISsiRadioConfigurationTSProxy_getSsiRadioConfiguration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiReticle_SWIGUpcast")]
    public static extern IntPtr ISsiReticle_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiReticle")]
    public static extern void delete_ISsiReticle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiReticle_getReticleBrightness")]
    public static extern int ISsiReticle_getReticleBrightness(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiReticle_setReticleBrightness")]
    public static extern void ISsiReticle_setReticleBrightness(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getSsiReticle")]
    public static extern IntPtr getSsiReticle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiSearch_SWIGUpcast")]
    public static extern IntPtr ISsiSearch_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiSearch")]
    public static extern void delete_ISsiSearch(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiSearch_addSearchStateChangedListener")]
    public static extern void ISsiSearch_addSearchStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiSearch_removeSearchStateChangedListener")]
    public static extern void ISsiSearch_removeSearchStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiSearch_getSearchState")]
    public static extern int ISsiSearch_getSearchState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiSearch_listSupportedParameterTypes")]
    public static extern IntPtr ISsiSearch_listSupportedParameterTypes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiSearch_isParameterSupported")]
    public static extern bool ISsiSearch_isParameterSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiSearch_createParameter")]
    public static extern IntPtr ISsiSearch_createParameter(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiSearch_isTargetSupported")]
    public static extern bool ISsiSearch_isTargetSupported(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiSearch_search")]
    public static extern void ISsiSearch_search(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiSearch_cancelSearch")]
    public static extern void ISsiSearch_cancelSearch(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getSsiSearch")]
    public static extern IntPtr getSsiSearch(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServiceInfo_SWIGUpcast")]
    public static extern IntPtr ISsiServiceInfo_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiServiceInfo")]
    public static extern void delete_ISsiServiceInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServiceInfo_getInfo")]
    public static extern IntPtr ISsiServiceInfo_getInfo(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getSsiServiceInfo")]
    public static extern IntPtr getSsiServiceInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoFocus_SWIGUpcast")]
    public static extern IntPtr ISsiServoFocus_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiServoFocus")]
    public static extern void delete_ISsiServoFocus(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoFocus_SetFocusDistance")]
    public static extern void ISsiServoFocus_SetFocusDistance(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getSsiServoFocus")]
    public static extern IntPtr getSsiServoFocus(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetsProxy_SWIGUpcast")]
    public static extern IntPtr ISsiTargetsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiTargetsProxy")]
    public static extern void delete_ISsiTargetsProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetsProxy_addTargetChangedListener")]
    public static extern void ISsiTargetsProxy_addTargetChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetsProxy_removeTargetChangedListener")]
    public static extern void ISsiTargetsProxy_removeTargetChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetsProxy_listSupportedTargetTypes")]
    public static extern IntPtr ISsiTargetsProxy_listSupportedTargetTypes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetsProxy_isTargetSupported")]
    public static extern bool ISsiTargetsProxy_isTargetSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetsProxy_createTarget")]
    public static extern IntPtr ISsiTargetsProxy_createTarget(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetsProxy_getCurrentTarget")]
    public static extern IntPtr ISsiTargetsProxy_getCurrentTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetsProxy_setTarget")]
    public static extern void ISsiTargetsProxy_setTarget(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetsProxy_getSsiTargets")]
    public static extern IntPtr ISsiTargetsProxy_getSsiTargets(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTemperatureProxy_SWIGUpcast")]
    public static extern IntPtr ISsiTemperatureProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiTemperatureProxy")]
    public static extern void delete_ISsiTemperatureProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTemperatureProxy_getTemperature")]
    public static extern double ISsiTemperatureProxy_getTemperature(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTemperatureProxy_getSsiTemperature")]
    public static extern IntPtr ISsiTemperatureProxy_getSsiTemperature(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltCompensatorProxy_SWIGUpcast")]
    public static extern IntPtr ISsiTiltCompensatorProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiTiltCompensatorProxy")]
    public static extern void delete_ISsiTiltCompensatorProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltCompensatorProxy_getEnabled")]
    public static extern bool ISsiTiltCompensatorProxy_getEnabled(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltCompensatorProxy_setEnabled")]
    public static extern void ISsiTiltCompensatorProxy_setEnabled(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltCompensatorProxy_getSsiTiltCompensator")]
    public static extern IntPtr ISsiTiltCompensatorProxy_getSsiTiltCompensator(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_SWIGUpcast")]
    public static extern IntPtr ISsiTiltProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiTiltProxy")]
    public static extern void delete_ISsiTiltProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_addTiltStateChangedListener")]
    public static extern void ISsiTiltProxy_addTiltStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_removeTiltStateChangedListener")]
    public static extern void ISsiTiltProxy_removeTiltStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_addTiltChangedListener")]
    public static extern void ISsiTiltProxy_addTiltChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_removeTiltChangedListener")]
    public static extern void ISsiTiltProxy_removeTiltChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_addStreamingStateChangedListener")]
    public static extern void ISsiTiltProxy_addStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_removeStreamingStateChangedListener")]
    public static extern void ISsiTiltProxy_removeStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_getStreamingState")]
    public static extern int ISsiTiltProxy_getStreamingState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_listSupportedTiltStates")]
    public static extern IntPtr ISsiTiltProxy_listSupportedTiltStates(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_isTiltStateSupported")]
    public static extern bool ISsiTiltProxy_isTiltStateSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_getTilt")]
    public static extern IntPtr ISsiTiltProxy_getTilt(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_startStreamingTiltValues")]
    public static extern void ISsiTiltProxy_startStreamingTiltValues(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_stopStreamingTiltValues")]
    public static extern void ISsiTiltProxy_stopStreamingTiltValues(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTiltProxy_getSsiTilt")]
    public static extern IntPtr ISsiTiltProxy_getSsiTilt(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTrackLight_SWIGUpcast")]
    public static extern IntPtr ISsiTrackLight_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiTrackLight")]
    public static extern void delete_ISsiTrackLight(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTrackLight_listSupportedTrackLightStates")]
    public static extern IntPtr ISsiTrackLight_listSupportedTrackLightStates(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTrackLight_isTrackLightStateSupported")]
    public static extern bool ISsiTrackLight_isTrackLightStateSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTrackLight_getTrackLightState")]
    public static extern int ISsiTrackLight_getTrackLightState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTrackLight_setTrackLightState")]
    public static extern void ISsiTrackLight_setTrackLightState(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getSsiTrackLight")]
    public static extern IntPtr getSsiTrackLight(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_SWIGUpcast")]
    public static extern IntPtr ISsiTracking_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiTracking")]
    public static extern void delete_ISsiTracking(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_listSupportedTrackingModes")]
    public static extern IntPtr ISsiTracking_listSupportedTrackingModes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_isTrackingModeSupported")]
    public static extern bool ISsiTracking_isTrackingModeSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_isTargetSupported")]
    public static extern bool ISsiTracking_isTargetSupported(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_isTargetSupported__SWIG_0")]
    public static extern bool ISsiTracking_isTargetSupported__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_addTrackingObservationsListener__SWIG_0")]
    public static extern void ISsiTracking_addTrackingObservationsListener__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_removeTrackingObservationsListener__SWIG_0")]
    public static extern void ISsiTracking_removeTrackingObservationsListener__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_addTrackingStateChangedListener__SWIG_0")]
    public static extern void ISsiTracking_addTrackingStateChangedListener__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_removeTrackingStateChangedListener__SWIG_0")]
    public static extern void ISsiTracking_removeTrackingStateChangedListener__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_getTrackingState")]
    public static extern int ISsiTracking_getTrackingState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_startTracking__SWIG_0")]
    public static extern void ISsiTracking_startTracking__SWIG_0(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_startTracking__SWIG_1")]
    public static extern void ISsiTracking_startTracking__SWIG_1(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTracking_stopTracking")]
    public static extern void ISsiTracking_stopTracking(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_getSsiTracking")]
    public static extern IntPtr getSsiTracking(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IStatusLightConfiguration")]
    public static extern void delete_IStatusLightConfiguration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IStatusLightConfiguration_getLightType")]
    public static extern int IStatusLightConfiguration_getLightType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IStatusLightConfiguration_listSupportedStatusLightStates")]
    public static extern IntPtr IStatusLightConfiguration_listSupportedStatusLightStates(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IStatusLightConfiguration_isSupported")]
    public static extern bool IStatusLightConfiguration_isSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IStatusLightConfiguration_getLightState")]
    public static extern int IStatusLightConfiguration_getLightState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IStatusLightConfiguration_setLightState")]
    public static extern void IStatusLightConfiguration_setLightState(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IStatusLightConfiguration_getBrightness")]
    public static extern int IStatusLightConfiguration_getBrightness(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IStatusLightConfiguration_setBrightness")]
    public static extern void IStatusLightConfiguration_setBrightness(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITSObservationProxy")]
    public static extern void delete_ITSObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITSObservationProxy_getObservationType")]
    public static extern int ITSObservationProxy_getObservationType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITSObservationProxy_clone")]
    public static extern IntPtr ITSObservationProxy_clone(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITSObservationProxy_getAngleAccuracyObservation")]
    public static extern IntPtr ITSObservationProxy_getAngleAccuracyObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITSObservationProxy_getAngleObservation")]
    public static extern IntPtr ITSObservationProxy_getAngleObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITSObservationProxy_getAnglePrecisionObservation")]
    public static extern IntPtr ITSObservationProxy_getAnglePrecisionObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITSObservationProxy_getDistanceAccuracyObservation")]
    public static extern IntPtr ITSObservationProxy_getDistanceAccuracyObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITSObservationProxy_getDistanceObservation")]
    public static extern IntPtr ITSObservationProxy_getDistanceObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITSObservationProxy_getDistancePrecisionObservation")]
    public static extern IntPtr ITSObservationProxy_getDistancePrecisionObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITSObservationProxy_getTiltObservation")]
    public static extern IntPtr ITSObservationProxy_getTiltObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITSObservationProxy_getTimeObservation")]
    public static extern IntPtr ITSObservationProxy_getTimeObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetAimingParameterLostTargetFollowTime_SWIGUpcast")]
    public static extern IntPtr ITargetAimingParameterLostTargetFollowTime_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITargetAimingParameterLostTargetFollowTime")]
    public static extern void delete_ITargetAimingParameterLostTargetFollowTime(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetAimingParameterLostTargetFollowTime_getTargetAimingParameterType")]
    public static extern int ITargetAimingParameterLostTargetFollowTime_getTargetAimingParameterType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetAimingParameterLostTargetFollowTime_getLostTargetFollowTime")]
    public static extern double ITargetAimingParameterLostTargetFollowTime_getLostTargetFollowTime(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetAimingParameterLostTargetFollowTime_setLostTargetFollowTime")]
    public static extern void ITargetAimingParameterLostTargetFollowTime_setLostTargetFollowTime(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ReleaseAimingParameter")]
    public static extern void ReleaseAimingParameter(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_GetAimingParameterType")]
    public static extern int GetAimingParameterType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_GetLostTargetFollowTime")]
    public static extern IntPtr GetLostTargetFollowTime(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ReleaseTargetListener")]
    public static extern void ReleaseTargetListener(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_NotifyTargetChanged")]
    public static extern void NotifyTargetChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_CreateTargetListener")]
    public static extern IntPtr CreateTargetListener();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_RegisterTargetListener")]
    public static extern void RegisterTargetListener(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITargetChangedListenerProxy.SwigDelegateITargetChangedListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITargetProxy")]
    public static extern void delete_ITargetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getTargetType")]
    public static extern int ITargetProxy_getTargetType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getDirectReflexTarget")]
    public static extern IntPtr ITargetProxy_getDirectReflexTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getPrismTarget")]
    public static extern IntPtr ITargetProxy_getPrismTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getPrismAdvancedTarget")]
    public static extern IntPtr ITargetProxy_getPrismAdvancedTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getBrimeto360PassiveTarget")]
    public static extern IntPtr ITargetProxy_getBrimeto360PassiveTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getBrimetoMultiTrackPassiveTarget")]
    public static extern IntPtr ITargetProxy_getBrimetoMultiTrackPassiveTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getDirectReflexAdvancedTarget")]
    public static extern IntPtr ITargetProxy_getDirectReflexAdvancedTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getDirectReflexHighPowerLaserTarget")]
    public static extern IntPtr ITargetProxy_getDirectReflexHighPowerLaserTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getPrismFinelockTarget")]
    public static extern IntPtr ITargetProxy_getPrismFinelockTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getPrismFinelockLongRangeTarget")]
    public static extern IntPtr ITargetProxy_getPrismFinelockLongRangeTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getPrismLongRangeTarget")]
    public static extern IntPtr ITargetProxy_getPrismLongRangeTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getPrismIdTarget")]
    public static extern IntPtr ITargetProxy_getPrismIdTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getBrimeto360MiniTarget")]
    public static extern IntPtr ITargetProxy_getBrimeto360MiniTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getBrimeto360Target")]
    public static extern IntPtr ITargetProxy_getBrimeto360Target(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getBrimetoActiveTrack360Target")]
    public static extern IntPtr ITargetProxy_getBrimetoActiveTrack360Target(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getBrimetoMultiTrackTarget")]
    public static extern IntPtr ITargetProxy_getBrimetoMultiTrackTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getBrimetoMultiTrackMachineControlTarget")]
    public static extern IntPtr ITargetProxy_getBrimetoMultiTrackMachineControlTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getPrismWithSizeTarget")]
    public static extern IntPtr ITargetProxy_getPrismWithSizeTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getCateye360DegreeTarget")]
    public static extern IntPtr ITargetProxy_getCateye360DegreeTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getCateyeStickerTarget")]
    public static extern IntPtr ITargetProxy_getCateyeStickerTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getPrism360DegreeTarget")]
    public static extern IntPtr ITargetProxy_getPrism360DegreeTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getReflectiveFoilStickerTarget")]
    public static extern IntPtr ITargetProxy_getReflectiveFoilStickerTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITargetProxy_getGreenHighPowerLaserTarget")]
    public static extern IntPtr ITargetProxy_getGreenHighPowerLaserTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITiltChangedListenerProxy")]
    public static extern void delete_ITiltChangedListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltChangedListenerProxy_tiltChanged")]
    public static extern void ITiltChangedListenerProxy_tiltChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_ITiltChangedListenerProxy")]
    public static extern IntPtr new_ITiltChangedListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltChangedListenerProxy_director_connect")]
    public static extern void ITiltChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITiltChangedListenerProxy.SwigDelegateITiltChangedListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltCompensatorCalibrationProxy_SWIGUpcast")]
    public static extern IntPtr ITiltCompensatorCalibrationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITiltCompensatorCalibrationProxy")]
    public static extern void delete_ITiltCompensatorCalibrationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltCompensatorCalibrationProxy_getTiltCompensatorCalibration")]
    public static extern IntPtr ITiltCompensatorCalibrationProxy_getTiltCompensatorCalibration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltObservationProxy_SWIGUpcast")]
    public static extern IntPtr ITiltObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITiltObservationProxy")]
    public static extern void delete_ITiltObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltObservationProxy_getTrunnion")]
    public static extern double ITiltObservationProxy_getTrunnion(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltObservationProxy_getSighting")]
    public static extern double ITiltObservationProxy_getSighting(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltOffsetProxy_SWIGUpcast")]
    public static extern IntPtr ITiltOffsetProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITiltOffsetProxy")]
    public static extern void delete_ITiltOffsetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltOffsetProxy_getTrunnion")]
    public static extern double ITiltOffsetProxy_getTrunnion(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltOffsetProxy_getSighting")]
    public static extern double ITiltOffsetProxy_getSighting(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITiltStateChangedListenerProxy")]
    public static extern void delete_ITiltStateChangedListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltStateChangedListenerProxy_tiltStateChanged")]
    public static extern void ITiltStateChangedListenerProxy_tiltStateChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_ITiltStateChangedListenerProxy")]
    public static extern IntPtr new_ITiltStateChangedListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITiltStateChangedListenerProxy_director_connect")]
    public static extern void ITiltStateChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITiltStateChangedListenerProxy.SwigDelegateITiltStateChangedListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITimeObservationProxy_SWIGUpcast")]
    public static extern IntPtr ITimeObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITimeObservationProxy")]
    public static extern void delete_ITimeObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITimeObservationProxy_getTimeUtc")]
    public static extern double ITimeObservationProxy_getTimeUtc(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITrackerCollimationErrorProxy_SWIGUpcast")]
    public static extern IntPtr ITrackerCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITrackerCollimationErrorProxy")]
    public static extern void delete_ITrackerCollimationErrorProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITrackingObservationsListenerProxy")]
    public static extern void delete_ITrackingObservationsListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITrackingObservationsListenerProxy_observationTracked")]
    public static extern void ITrackingObservationsListenerProxy_observationTracked(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_ITrackingObservationsListenerProxy")]
    public static extern IntPtr new_ITrackingObservationsListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITrackingObservationsListenerProxy_director_connect")]
    public static extern void ITrackingObservationsListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITrackingObservationsListenerProxy.SwigDelegateITrackingObservationsListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITrackingStateChangedListenerProxy")]
    public static extern void delete_ITrackingStateChangedListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITrackingStateChangedListenerProxy_trackingStateChanged")]
    public static extern void ITrackingStateChangedListenerProxy_trackingStateChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_ITrackingStateChangedListenerProxy")]
    public static extern IntPtr new_ITrackingStateChangedListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITrackingStateChangedListenerProxy_director_connect")]
    public static extern void ITrackingStateChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITrackingStateChangedListenerProxy.SwigDelegateITrackingStateChangedListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITrunnionAxisErrorCalibrationProxy_SWIGUpcast")]
    public static extern IntPtr ITrunnionAxisErrorCalibrationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITrunnionAxisErrorCalibrationProxy")]
    public static extern void delete_ITrunnionAxisErrorCalibrationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration")]
    public static extern IntPtr ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITrunnionAxisErrorProxy_SWIGUpcast")]
    public static extern IntPtr ITrunnionAxisErrorProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITrunnionAxisErrorProxy")]
    public static extern void delete_ITrunnionAxisErrorProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITrunnionAxisErrorProxy_getAngle")]
    public static extern double ITrunnionAxisErrorProxy_getAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureDualSpeedProxy_SWIGSmartPtrUpcast")]
    public static extern IntPtr ITurnToFeatureDualSpeedProxy_SWIGSmartPtrUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITurnToFeatureDualSpeedProxy")]
    public static extern void delete_ITurnToFeatureDualSpeedProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed")]
    public static extern double ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed")]
    public static extern void ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed")]
    public static extern double ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed")]
    public static extern void ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureDualSpeedProxy_getMaximumSpeed")]
    public static extern double ITurnToFeatureDualSpeedProxy_getMaximumSpeed(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITurnToFeatureProxy")]
    public static extern void delete_ITurnToFeatureProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureProxy_getType")]
    public static extern int ITurnToFeatureProxy_getType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureProxy_getTurnToFeatureSpeed")]
    public static extern IntPtr ITurnToFeatureProxy_getTurnToFeatureSpeed(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureProxy_getTurnToFeatureDualSpeed")]
    public static extern IntPtr ITurnToFeatureProxy_getTurnToFeatureDualSpeed(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureProxy_getTurnToFeatureServoFocus")]
    public static extern IntPtr ITurnToFeatureProxy_getTurnToFeatureServoFocus(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureServoFocusProxy_SWIGUpcast")]
    public static extern IntPtr ITurnToFeatureServoFocusProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITurnToFeatureServoFocusProxy")]
    public static extern void delete_ITurnToFeatureServoFocusProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureServoFocusProxy_getSlopeDistance")]
    public static extern double ITurnToFeatureServoFocusProxy_getSlopeDistance(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureServoFocusProxy_setSlopeDistance")]
    public static extern void ITurnToFeatureServoFocusProxy_setSlopeDistance(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureSpeedProxy_SWIGUpcast")]
    public static extern IntPtr ITurnToFeatureSpeedProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITurnToFeatureSpeedProxy")]
    public static extern void delete_ITurnToFeatureSpeedProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureSpeedProxy_getSpeed")]
    public static extern double ITurnToFeatureSpeedProxy_getSpeed(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureSpeedProxy_setSpeed")]
    public static extern void ITurnToFeatureSpeedProxy_setSpeed(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToFeatureSpeedProxy_getMaximumSpeed")]
    public static extern double ITurnToFeatureSpeedProxy_getMaximumSpeed(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterAngleProxy_SWIGUpcast")]
    public static extern IntPtr ITurnToParameterAngleProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITurnToParameterAngleProxy")]
    public static extern void delete_ITurnToParameterAngleProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterAngleProxy_getTurnToParameterType")]
    public static extern int ITurnToParameterAngleProxy_getTurnToParameterType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterAngleProxy_getAngles")]
    public static extern IntPtr ITurnToParameterAngleProxy_getAngles(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterAngleProxy_setAngles")]
    public static extern void ITurnToParameterAngleProxy_setAngles(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterHorizontalAngleProxy_SWIGUpcast")]
    public static extern IntPtr ITurnToParameterHorizontalAngleProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITurnToParameterHorizontalAngleProxy")]
    public static extern void delete_ITurnToParameterHorizontalAngleProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterHorizontalAngleProxy_getTurnToParameterType")]
    public static extern int ITurnToParameterHorizontalAngleProxy_getTurnToParameterType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterHorizontalAngleProxy_getHorizontalAngle")]
    public static extern double ITurnToParameterHorizontalAngleProxy_getHorizontalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterHorizontalAngleProxy_setHorizontalAngle")]
    public static extern void ITurnToParameterHorizontalAngleProxy_setHorizontalAngle(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITurnToParameterProxy")]
    public static extern void delete_ITurnToParameterProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterProxy_getTurnToParameterType")]
    public static extern int ITurnToParameterProxy_getTurnToParameterType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterProxy_getTurnToParameterHorizontalAngle")]
    public static extern IntPtr ITurnToParameterProxy_getTurnToParameterHorizontalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterProxy_getTurnToParameterVerticalAngle")]
    public static extern IntPtr ITurnToParameterProxy_getTurnToParameterVerticalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterProxy_getTurnToParameterAngle")]
    public static extern IntPtr ITurnToParameterProxy_getTurnToParameterAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterVerticalAngleProxy_SWIGSmartPtrUpcast")]
    public static extern IntPtr ITurnToParameterVerticalAngleProxy_SWIGSmartPtrUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITurnToParameterVerticalAngleProxy")]
    public static extern void delete_ITurnToParameterVerticalAngleProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterVerticalAngleProxy_getVerticalAngle")]
    public static extern double ITurnToParameterVerticalAngleProxy_getVerticalAngle(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterVerticalAngleProxy_setVerticalAngle")]
    public static extern void ITurnToParameterVerticalAngleProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToParameterVerticalAngleProxy_getTurnToParameterType")]
    public static extern int ITurnToParameterVerticalAngleProxy_getTurnToParameterType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITurnToStateChangedListenerProxy")]
    public static extern void delete_ITurnToStateChangedListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToStateChangedListenerProxy_turnToStateChanged")]
    public static extern void ITurnToStateChangedListenerProxy_turnToStateChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_ITurnToStateChangedListenerProxy")]
    public static extern IntPtr new_ITurnToStateChangedListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurnToStateChangedListenerProxy_director_connect")]
    public static extern void ITurnToStateChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITurnToStateChangedListenerProxy.TurnToStateChangedDelegate jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ITurningStateChangedListenerProxy")]
    public static extern void delete_ITurningStateChangedListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurningStateChangedListenerProxy_onTurningStateChanged")]
    public static extern void ITurningStateChangedListenerProxy_onTurningStateChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_ITurningStateChangedListenerProxy")]
    public static extern IntPtr new_ITurningStateChangedListenerProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ITurningStateChangedListenerProxy_director_method")]
    public static extern void ITurningStateChangedListenerProxy_director_method(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITurningStateChangedListenerProxy.SwigDelegateITurningStateChangedListenerProxy_0 jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IdleAnglesChangedEventProxy")]
    public static extern void delete_IdleAnglesChangedEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_IdleAnglesChangedEventProxy")]
    public static extern IntPtr new_IdleAnglesChangedEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IdleAnglesChangedEventProxy_getAngles")]
    public static extern IntPtr IdleAnglesChangedEventProxy_getAngles(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IntVectorTS")]
    public static extern void delete_IntVectorTS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IntVectorTS_size")]
    public static extern uint IntVectorTS_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IntVectorTS_getitem")]
    public static extern int IntVectorTS_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_IntVectorTS")]
    public static extern IntPtr new_IntVectorTS();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InvalidTrackingObservationsExceptionProxy_SWIGUpcast")]
    public static extern IntPtr InvalidTrackingObservationsExceptionProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_InvalidTrackingObservationsExceptionProxy")]
    public static extern void delete_InvalidTrackingObservationsExceptionProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_InvalidTrackingObservationsExceptionProxy")]
    public static extern IntPtr new_InvalidTrackingObservationsExceptionProxy(bool jarg1, bool jarg2, bool jarg3, string jarg4, int jarg5);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange")]
    public static extern bool InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance")]
    public static extern bool InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement")]
    public static extern bool InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_InvalidTrackingObservationsExceptionProxy__SWIG_1")]
    public static extern IntPtr new_InvalidTrackingObservationsExceptionProxy__SWIG_1(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_JoystickTurnTypeVector")]
    public static extern void delete_JoystickTurnTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_JoystickTurnTypeVector_size")]
    public static extern uint JoystickTurnTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_JoystickTurnTypeVector_getitem")]
    public static extern int JoystickTurnTypeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_JoystickTurnTypeVector")]
    public static extern IntPtr new_JoystickTurnTypeVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLevelTilt_delete")]
    public static extern void vsLevelTilt_delete(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLevelTilt_create__SWIG_0")]
    public static extern IntPtr vsLevelTilt_create(int jarg1, double jarg2, double jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLevelTilt_getTiltState")]
    public static extern int vsLevelTilt_getTiltState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLevelTilt_setTiltState")]
    public static extern void vsLevelTilt_setTiltState(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLevelTilt_getTrunnion")]
    public static extern double vsLevelTilt_getTrunnion(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLevelTilt_setTrunnion")]
    public static extern void vsLevelTilt_setTrunnion(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLevelTilt_getSighting")]
    public static extern double vsLevelTilt_getSighting(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLevelTilt_setSighting")]
    public static extern void vsLevelTilt_setSighting(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLevelTilt_create__SWIG_1")]
    public static extern IntPtr vsLevelTilt_create();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLevelTilt_create__SWIG_2")]
    public static extern IntPtr vsLevelTilt_create(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLinkQualityEvent_delete")]
    public static extern void vsLinkQualityEvent_delete(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLinkQualityEvent_create")]
    public static extern IntPtr vsLinkQualityEvent_create(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsLinkQualityEvent_getQuality")]
    public static extern int vsLinkQualityEvent_getQuality(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsMeasurementModes_delete")]
    public static extern void vsMeasurementModes_delete(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsMeasurementModes_size")]
    public static extern uint vsMeasurementModes_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsMeasurementModes_getitem")]
    public static extern int vsMeasurementModes_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsMeasurementModes_create")]
    public static extern IntPtr vsMeasurementModes_create();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsMeasurementParameters_delete")]
    public static extern void vsMeasurementParameters_delete(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsMeasurementParameters_size")]
    public static extern uint vsMeasurementParameters_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsMeasurementParameters_getitem")]
    public static extern int vsMeasurementParameters_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_vsMeasurementParameters_create")]
    public static extern IntPtr vsMeasurementParameters_create();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_MeasurementStateChangedEventProxy")]
    public static extern void delete_MeasurementStateChangedEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_MeasurementStateChangedEventProxy")]
    public static extern IntPtr new_MeasurementStateChangedEventProxy(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_MeasurementStateChangedEventProxy_getMeasurementState")]
    public static extern int MeasurementStateChangedEventProxy_getMeasurementState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_MeasurementTypeVector")]
    public static extern void delete_MeasurementTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_MeasurementTypeVector_size")]
    public static extern uint MeasurementTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_MeasurementTypeVector_getitem")]
    public static extern int MeasurementTypeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_MeasurementTypeVector")]
    public static extern IntPtr new_MeasurementTypeVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_PointProxy")]
    public static extern void delete_PointProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_PointProxy__SWIG_0")]
    public static extern IntPtr new_PointProxy__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_PointProxy__SWIG_1")]
    public static extern IntPtr new_PointProxy__SWIG_1(int jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PointProxy_X_set")]
    public static extern void PointProxy_X_set(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PointProxy_X_get")]
    public static extern int PointProxy_X_get(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PointProxy_Y_set")]
    public static extern void PointProxy_Y_set(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_PointProxy_Y_get")]
    public static extern int PointProxy_Y_get(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_Prism360DegreeTargetLockModeVector")]
    public static extern void delete_Prism360DegreeTargetLockModeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_Prism360DegreeTargetLockModeVector_size")]
    public static extern uint Prism360DegreeTargetLockModeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_Prism360DegreeTargetLockModeVector_getitem")]
    public static extern int Prism360DegreeTargetLockModeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_Prism360DegreeTargetLockModeVector")]
    public static extern IntPtr new_Prism360DegreeTargetLockModeVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_RadioModeVector")]
    public static extern void delete_RadioModeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_RadioModeVector_size")]
    public static extern uint RadioModeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_RadioModeVector_getitem")]
    public static extern int RadioModeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_RadioModeVector")]
    public static extern IntPtr new_RadioModeVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_RectangleProxy")]
    public static extern void delete_RectangleProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_RectangleProxy__SWIG_0")]
    public static extern IntPtr new_RectangleProxy__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_RectangleProxy__SWIG_1")]
    public static extern IntPtr new_RectangleProxy__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_RectangleProxy_X_set")]
    public static extern void RectangleProxy_X_set(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_RectangleProxy_X_get")]
    public static extern int RectangleProxy_X_get(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_RectangleProxy_Y_set")]
    public static extern void RectangleProxy_Y_set(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_RectangleProxy_Y_get")]
    public static extern int RectangleProxy_Y_get(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_RectangleProxy_Width_set")]
    public static extern void RectangleProxy_Width_set(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_RectangleProxy_Width_get")]
    public static extern int RectangleProxy_Width_get(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_RectangleProxy_Height_set")]
    public static extern void RectangleProxy_Height_set(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_RectangleProxy_Height_get")]
    public static extern int RectangleProxy_Height_get(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_SearchObservationsEventProxy")]
    public static extern void delete_SearchObservationsEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_SearchObservationsEventProxy")]
    public static extern IntPtr new_SearchObservationsEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchObservationsEventProxy_getObservation")]
    public static extern IntPtr SearchObservationsEventProxy_getObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_SearchParameterTypeVectorProxy")]
    public static extern void delete_SearchParameterTypeVectorProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_SearchParameterTypeVectorProxy")]
    public static extern IntPtr new_SearchParameterTypeVectorProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterTypeVectorProxy_size")]
    public static extern uint SearchParameterTypeVectorProxy_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchParameterTypeVectorProxy_getitem")]
    public static extern int SearchParameterTypeVectorProxy_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_SearchStateChangedEventProxy")]
    public static extern void delete_SearchStateChangedEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_SearchStateChangedEventProxy")]
    public static extern IntPtr new_SearchStateChangedEventProxy(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_SearchStateChangedEventProxy_getSearchState")]
    public static extern int SearchStateChangedEventProxy_getSearchState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_StatusLightConfigurationVector")]
    public static extern void delete_StatusLightConfigurationVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_Clear")]
    public static extern void StatusLightConfigurationVector_Clear(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_Add")]
    public static extern void StatusLightConfigurationVector_Add(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_size")]
    public static extern uint StatusLightConfigurationVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_capacity")]
    public static extern uint StatusLightConfigurationVector_capacity(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_reserve")]
    public static extern void StatusLightConfigurationVector_reserve(HandleRef jarg1, uint jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_StatusLightConfigurationVector")]
    public static extern IntPtr new_StatusLightConfigurationVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_StatusLightConfigurationVector_Copy")]
    public static extern IntPtr new_StatusLightConfigurationVector_Copy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_StatusLightConfigurationVector_Capacity")]
    public static extern IntPtr new_StatusLightConfigurationVector_Capacity(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_getitemcopy")]
    public static extern IntPtr StatusLightConfigurationVector_getitemcopy(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_getitem")]
    public static extern IntPtr StatusLightConfigurationVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_setitem")]
    public static extern void StatusLightConfigurationVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_AddRange")]
    public static extern void StatusLightConfigurationVector_AddRange(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_GetRange")]
    public static extern IntPtr StatusLightConfigurationVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_Insert")]
    public static extern void StatusLightConfigurationVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_InsertRange")]
    public static extern void StatusLightConfigurationVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_RemoveAt")]
    public static extern void StatusLightConfigurationVector_RemoveAt(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_RemoveRange")]
    public static extern void StatusLightConfigurationVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_Repeat")]
    public static extern IntPtr StatusLightConfigurationVector_Repeat(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_Reverse")]
    public static extern void StatusLightConfigurationVector_Reverse(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_ReverseRange")]
    public static extern void StatusLightConfigurationVector_ReverseRange(HandleRef jarg1, int jarg2, int jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_SetRange")]
    public static extern void StatusLightConfigurationVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_Contains")]
    public static extern bool StatusLightConfigurationVector_Contains(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_IndexOf")]
    public static extern int StatusLightConfigurationVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_LastIndexOf")]
    public static extern int StatusLightConfigurationVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_StatusLightConfigurationVector_Remove")]
    public static extern bool StatusLightConfigurationVector_Remove(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TSObservationContainerProxy")]
    public static extern void delete_TSObservationContainerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TSObservationContainerProxy__SWIG_0")]
    public static extern IntPtr new_TSObservationContainerProxy__SWIG_0(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TSObservationContainerProxy__SWIG_1")]
    public static extern IntPtr new_TSObservationContainerProxy__SWIG_1();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TSObservationContainerProxy_getObservations")]
    public static extern IntPtr TSObservationContainerProxy_getObservations(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TSObservationContainerProxy__SWIG_2")]
    public static extern IntPtr new_TSObservationContainerProxy__SWIG_2(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TargetTypeVector")]
    public static extern void delete_TargetTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TargetTypeVector_size")]
    public static extern uint TargetTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TargetTypeVector_getitem")]
    public static extern int TargetTypeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TargetTypeVector")]
    public static extern IntPtr new_TargetTypeVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TiltChangedEventProxy")]
    public static extern void delete_TiltChangedEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TiltChangedEventProxy__SWIG_0")]
    public static extern IntPtr new_TiltChangedEventProxy__SWIG_0(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TiltChangedEventProxy_getTilt")]
    public static extern IntPtr TiltChangedEventProxy_getTilt(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TiltChangedEventProxy__SWIG_1")]
    public static extern IntPtr new_TiltChangedEventProxy__SWIG_1(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TiltStateChangedEventProxy")]
    public static extern void delete_TiltStateChangedEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TiltStateChangedEventProxy")]
    public static extern IntPtr new_TiltStateChangedEventProxy(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TiltStateChangedEventProxy_getTiltState")]
    public static extern int TiltStateChangedEventProxy_getTiltState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TiltStateVector")]
    public static extern void delete_TiltStateVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TiltStateVector_size")]
    public static extern uint TiltStateVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TiltStateVector_getitem")]
    public static extern int TiltStateVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TiltStateVector")]
    public static extern IntPtr new_TiltStateVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBoolServiceInfo_SWIGUpcast")]
    public static extern IntPtr IBoolServiceInfo_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IBoolServiceInfo")]
    public static extern void delete_IBoolServiceInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBoolServiceInfo_getValue")]
    public static extern bool IBoolServiceInfo_getValue(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TrackLightStateVector")]
    public static extern void delete_TrackLightStateVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TrackLightStateVector")]
    public static extern IntPtr new_TrackLightStateVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TrackLightStateVector_size")]
    public static extern uint TrackLightStateVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TrackLightStateVector_getitem")]
    public static extern int TrackLightStateVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TrackingModeVector")]
    public static extern void delete_TrackingModeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TrackingModeVector_size")]
    public static extern uint TrackingModeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TrackingModeVector_getitem")]
    public static extern int TrackingModeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TrackingModeVector")]
    public static extern IntPtr new_TrackingModeVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TrackingObservationsEventProxy")]
    public static extern void delete_TrackingObservationsEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TrackingObservationsEventProxy__SWIG_0")]
    public static extern IntPtr new_TrackingObservationsEventProxy__SWIG_0(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TrackingObservationsEventProxy__SWIG_1")]
    public static extern IntPtr new_TrackingObservationsEventProxy__SWIG_1(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TrackingObservationsEventProxy_getObservationContainer")]
    public static extern IntPtr TrackingObservationsEventProxy_getObservationContainer(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TrackingObservationsEventProxy_getObservationContainerNoThrow")]
    public static extern IntPtr TrackingObservationsEventProxy_getObservationContainerNoThrow(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TrackingObservationsEventProxy_getException")]
    public static extern IntPtr TrackingObservationsEventProxy_getException(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TrackingStateChangedEventProxy")]
    public static extern void delete_TrackingStateChangedEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TrackingStateChangedEventProxy")]
    public static extern IntPtr new_TrackingStateChangedEventProxy(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TrackingStateChangedEventProxy_getTrackingState")]
    public static extern int TrackingStateChangedEventProxy_getTrackingState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TurnToFeatureTypeVector")]
    public static extern void delete_TurnToFeatureTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TurnToFeatureTypeVector_size")]
    public static extern uint TurnToFeatureTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TurnToFeatureTypeVector_getitem")]
    public static extern int TurnToFeatureTypeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TurnToFeatureTypeVector")]
    public static extern IntPtr new_TurnToFeatureTypeVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TurnToSettingsProxy")]
    public static extern void delete_TurnToSettingsProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TurnToSettingsProxy__SWIG_0")]
    public static extern IntPtr new_TurnToSettingsProxy__SWIG_0(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TurnToSettingsProxy__SWIG_1")]
    public static extern IntPtr new_TurnToSettingsProxy__SWIG_1(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TurnToSettingsProxy_getParameter")]
    public static extern IntPtr TurnToSettingsProxy_getParameter(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TurnToSettingsProxy_getFeatures")]
    public static extern IntPtr TurnToSettingsProxy_getFeatures(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TurnToStateChangedEventProxy")]
    public static extern void delete_TurnToStateChangedEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TurnToStateChangedEventProxy")]
    public static extern IntPtr new_TurnToStateChangedEventProxy(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TurnToStateChangedEventProxy_getTurnToState")]
    public static extern int TurnToStateChangedEventProxy_getTurnToState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TurningStateChangedEventProxy")]
    public static extern void delete_TurningStateChangedEventProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TurningStateChangedEventProxy")]
    public static extern IntPtr new_TurningStateChangedEventProxy(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TurningStateChangedEventProxy_getTurningState")]
    public static extern int TurningStateChangedEventProxy_getTurningState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_WorkingModeVector")]
    public static extern void delete_WorkingModeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_WorkingModeVector__SWIG_0")]
    public static extern IntPtr new_WorkingModeVector__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_WorkingModeVector_size")]
    public static extern uint WorkingModeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_WorkingModeVector_getitem")]
    public static extern int WorkingModeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimeto360MiniTargetProxy_SWIGUpcast")]
    public static extern IntPtr IBrimeto360MiniTargetProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IBrimeto360MiniTargetProxy")]
    public static extern void delete_IBrimeto360MiniTargetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimeto360PassiveTargetProxy_SWIGUpcast")]
    public static extern IntPtr IBrimeto360PassiveTargetProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IBrimeto360PassiveTargetProxy")]
    public static extern void delete_IBrimeto360PassiveTargetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimeto360TargetProxy_SWIGUpcast")]
    public static extern IntPtr IBrimeto360TargetProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IBrimeto360TargetProxy")]
    public static extern void delete_IBrimeto360TargetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimeto360TargetProxy_getCheckIdMode")]
    public static extern int IBrimeto360TargetProxy_getCheckIdMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimeto360TargetProxy_setCheckIdMode")]
    public static extern void IBrimeto360TargetProxy_setCheckIdMode(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimeto360TargetProxy_listSupportedCheckIdModes")]
    public static extern IntPtr IBrimeto360TargetProxy_listSupportedCheckIdModes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimeto360TargetProxy_isCheckIdModeSupported")]
    public static extern bool IBrimeto360TargetProxy_isCheckIdModeSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimetoActiveTrack360TargetProxy_SWIGUpcast")]
    public static extern IntPtr IBrimetoActiveTrack360TargetProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IBrimetoActiveTrack360TargetProxy")]
    public static extern void delete_IBrimetoActiveTrack360TargetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimetoMultiTrackMachineControlTargetProxy_SWIGUpcast")]
    public static extern IntPtr IBrimetoMultiTrackMachineControlTargetProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IBrimetoMultiTrackMachineControlTargetProxy")]
    public static extern void delete_IBrimetoMultiTrackMachineControlTargetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IBrimetoMultiTrackPassiveTargetProxy_SWIGUpcast")]
    public static extern IntPtr IBrimetoMultiTrackPassiveTargetProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IBrimetoMultiTrackPassiveTargetProxy")]
    public static extern void delete_IBrimetoMultiTrackPassiveTargetProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IPrismWithSizeTarget_SWIGUpcast")]
    public static extern IntPtr IPrismWithSizeTarget_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IPrismWithSizeTarget")]
    public static extern void delete_IPrismWithSizeTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IPrismWithSizeTarget_getTargetSize")]
    public static extern double IPrismWithSizeTarget_getTargetSize(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IPrismWithSizeTarget_setTargetSize")]
    public static extern void IPrismWithSizeTarget_setTargetSize(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IRadioConfigurationTS")]
    public static extern void delete_IRadioConfigurationTS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IRadioConfigurationTS_SetChannel")]
    public static extern void IRadioConfigurationTS_SetChannel(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IRadioConfigurationTS_GetChannel")]
    public static extern int IRadioConfigurationTS_GetChannel(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IRadioConfigurationTS_GetChannelMin")]
    public static extern int IRadioConfigurationTS_GetChannelMin(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IRadioConfigurationTS_GetChannelMax")]
    public static extern int IRadioConfigurationTS_GetChannelMax(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IRadioConfigurationTS_SetNetworkId")]
    public static extern void IRadioConfigurationTS_SetNetworkId(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IRadioConfigurationTS_GetNetworkId")]
    public static extern int IRadioConfigurationTS_GetNetworkId(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IRadioConfigurationTS_GetNetworkIdMin")]
    public static extern int IRadioConfigurationTS_GetNetworkIdMin(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IRadioConfigurationTS_GetNetworkIdMax")]
    public static extern int IRadioConfigurationTS_GetNetworkIdMax(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IRadioConfigurationTS_GetRadioMode")]
    public static extern int IRadioConfigurationTS_GetRadioMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IReflectiveFoilStickerTarget_SWIGUpcast")]
    public static extern IntPtr IReflectiveFoilStickerTarget_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IReflectiveFoilStickerTarget")]
    public static extern void delete_IReflectiveFoilStickerTarget(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IRuntimeInfo_SWIGUpcast")]
    public static extern IntPtr IRuntimeInfo_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IRuntimeInfo")]
    public static extern void delete_IRuntimeInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IRuntimeLeftInfo_SWIGUpcast")]
    public static extern IntPtr IRuntimeLeftInfo_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IRuntimeLeftInfo")]
    public static extern void delete_IRuntimeLeftInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_InstrumentFaceVector")]
    public static extern void delete_InstrumentFaceVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InstrumentFaceVector_size")]
    public static extern uint InstrumentFaceVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_InstrumentFaceVector_getitem")]
    public static extern int InstrumentFaceVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_TurnToFeatureVector")]
    public static extern void delete_TurnToFeatureVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_TurnToFeatureVector_Add")]
    public static extern void TurnToFeatureVector_Add(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_new_TurnToFeatureVector")]
    public static extern IntPtr new_TurnToFeatureVector();

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ILaserNeedsServiceInfoProxy_SWIGUpcast")]
    public static extern IntPtr ILaserNeedsServiceInfoProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ILaserNeedsServiceInfoProxy")]
    public static extern void delete_ILaserNeedsServiceInfoProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ILaserLowPowerRuntimeInfoProxy_SWIGUpcast")]
    public static extern IntPtr ILaserLowPowerRuntimeInfoProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ILaserLowPowerRuntimeInfoProxy")]
    public static extern void delete_ILaserLowPowerRuntimeInfoProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ILaserHighPowerRuntimeInfoProxy_SWIGUpcast")]
    public static extern IntPtr ILaserHighPowerRuntimeInfoProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ILaserHighPowerRuntimeInfoProxy")]
    public static extern void delete_ILaserHighPowerRuntimeInfoProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_IJoystickTurnProxy")]
    public static extern void delete_IJoystickTurnProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetAimingProxy_SWIGUpcast")]
    public static extern IntPtr ISsiTargetAimingProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiTargetAimingProxy")]
    public static extern void delete_ISsiTargetAimingProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetAimingProxy_listSupportedParameterTypes")]
    public static extern IntPtr ISsiTargetAimingProxy_listSupportedParameterTypes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetAimingProxy_getTargetAimingParameter")]
    public static extern IntPtr ISsiTargetAimingProxy_getTargetAimingParameter(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetAimingProxy_setTargetAimingParameter")]
    public static extern void ISsiTargetAimingProxy_setTargetAimingParameter(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiTargetAimingProxy_getTargetAiming")]
    public static extern IntPtr ISsiTargetAimingProxy_getTargetAiming(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiDisplayBeta_ListSupportedButtonTypes")]
    public static extern IntPtr ISsiDisplayBeta_ListSupportedButtonTypes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IDisplayElementBitmapProxy_setStream")]
    public static extern void IDisplayElementBitmapProxy_setStream(HandleRef jarg1, NativeBuffer jarg2);
  }
}
