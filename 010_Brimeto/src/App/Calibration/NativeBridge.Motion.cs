namespace App.Calibration
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The entry points of the measurement, servo, joystick and status-light service proxies, by the
  /// rule of NativeBridge.Imports.cs ("CSharp_" followed by the member name).
  /// </summary>
  internal partial class NativeBridge
  {
    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMeasurementProxy_SWIGUpcast")]
    public static extern IntPtr ISsiMeasurementProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiMeasurementProxy")]
    public static extern void delete_ISsiMeasurementProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMeasurementProxy_getSsiMeasurement")]
    public static extern IntPtr ISsiMeasurementProxy_getSsiMeasurement(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMeasurementProxy_listSupportedMeasurementTypes")]
    public static extern IntPtr ISsiMeasurementProxy_listSupportedMeasurementTypes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMeasurementProxy_listSupportedMeasurementParameterTypes")]
    public static extern IntPtr ISsiMeasurementProxy_listSupportedMeasurementParameterTypes(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMeasurementProxy_getMeasurementParameter")]
    public static extern IntPtr ISsiMeasurementProxy_getMeasurementParameter(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMeasurementProxy_setMeasurementParameter")]
    public static extern void ISsiMeasurementProxy_setMeasurementParameter(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMeasurementProxy_measure")]
    public static extern IntPtr ISsiMeasurementProxy_measure(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMeasurementProxy_cancelMeasure")]
    public static extern void ISsiMeasurementProxy_cancelMeasure(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMeasurementProxy_addMeasurementStateChangedListener")]
    public static extern void ISsiMeasurementProxy_addMeasurementStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiMeasurementProxy_removeMeasurementStateChangedListener")]
    public static extern void ISsiMeasurementProxy_removeMeasurementStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoProxy_SWIGUpcast")]
    public static extern IntPtr ISsiServoProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiServoProxy")]
    public static extern void delete_ISsiServoProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoProxy_getSsiServo")]
    public static extern IntPtr ISsiServoProxy_getSsiServo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoProxy_isTurnToParameterTypeSupported")]
    public static extern bool ISsiServoProxy_isTurnToParameterTypeSupported(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoProxy_listSupportedTurnToFeatureTypes")]
    public static extern IntPtr ISsiServoProxy_listSupportedTurnToFeatureTypes(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoProxy_createTurnToParameter")]
    public static extern IntPtr ISsiServoProxy_createTurnToParameter(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoProxy_createTurnToFeature")]
    public static extern IntPtr ISsiServoProxy_createTurnToFeature(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoProxy_turnTo")]
    public static extern void ISsiServoProxy_turnTo(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoProxy_cancelTurnTo")]
    public static extern void ISsiServoProxy_cancelTurnTo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoProxy_getTurnToState")]
    public static extern int ISsiServoProxy_getTurnToState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoProxy_addTurnToStateChangedListener")]
    public static extern void ISsiServoProxy_addTurnToStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiServoProxy_removeTurnToStateChangedListener")]
    public static extern void ISsiServoProxy_removeTurnToStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiJoystickProxy_SWIGUpcast")]
    public static extern IntPtr ISsiJoystickProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiJoystickProxy")]
    public static extern void delete_ISsiJoystickProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiJoystickProxy_getSsiJoystick")]
    public static extern IntPtr ISsiJoystickProxy_getSsiJoystick(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiJoystickProxy_listSupportedTurnTypes")]
    public static extern IntPtr ISsiJoystickProxy_listSupportedTurnTypes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiJoystickProxy_createTurn")]
    public static extern IntPtr ISsiJoystickProxy_createTurn(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiJoystickProxy_startJoystick")]
    public static extern void ISsiJoystickProxy_startJoystick(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiJoystickProxy_stopJoystick")]
    public static extern void ISsiJoystickProxy_stopJoystick(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiJoystickProxy_getTurningState")]
    public static extern int ISsiJoystickProxy_getTurningState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiJoystickProxy_addTurningStateChangedListener")]
    public static extern void ISsiJoystickProxy_addTurningStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiJoystickProxy_removeTurningStateChangedListener")]
    public static extern void ISsiJoystickProxy_removeTurningStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_IJoystickTurnProxy_getJoystickTurnPresetDirection")]
    public static extern IntPtr IJoystickTurnProxy_getJoystickTurnPresetDirection(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiStatusLightProxy_SWIGUpcast")]
    public static extern IntPtr ISsiStatusLightProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_delete_ISsiStatusLightProxy")]
    public static extern void delete_ISsiStatusLightProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiStatusLightProxy_getSsiStatusLight")]
    public static extern IntPtr ISsiStatusLightProxy_getSsiStatusLight(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiStatusLightProxy_listSupportedStatusLightTypes")]
    public static extern IntPtr ISsiStatusLightProxy_listSupportedStatusLightTypes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiStatusLightProxy_createStatusLightConfiguration")]
    public static extern IntPtr ISsiStatusLightProxy_createStatusLightConfiguration(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiStatusLightProxy_getStatusLightConfiguration")]
    public static extern IntPtr ISsiStatusLightProxy_getStatusLightConfiguration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "CSharp_ISsiStatusLightProxy_setStatusLightConfiguration")]
    public static extern void ISsiStatusLightProxy_setStatusLightConfiguration(HandleRef jarg1, HandleRef jarg2);
  }
}
