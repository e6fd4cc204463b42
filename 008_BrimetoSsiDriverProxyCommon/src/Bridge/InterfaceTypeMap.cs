namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
	/// <summary>
	/// Maps managed interface types to native codes; a type with no Add line here has no native
	/// counterpart, so keep both enums in step.
	/// </summary>
	public class InterfaceTypeMap : Brimeto.Ssi.DriverCommon.MappingTable<InterfaceTypeMap, InterfaceType, Wrapper.SsiInterfaceTypeProxy>
	{
		protected override void Fill()
		{
			// Each managed type should be added once, and no two of them should share a native
			// code, or the mapping stops being one-to-one.
			Add(Brimeto.Ssi.Interfaces.InterfaceType.Calibration, Wrapper.SsiInterfaceTypeProxy.IT_SsiCalibration);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.Subscriptions, Wrapper.SsiInterfaceTypeProxy.IT_SsiSubscriptions);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.Joystick, Wrapper.SsiInterfaceTypeProxy.IT_SsiJoystick);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.ServiceInfo, Wrapper.SsiInterfaceTypeProxy.IT_SsiServiceInfo);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.TiltCompensator, Wrapper.SsiInterfaceTypeProxy.IT_SsiTiltCompensator);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.Authentication, Wrapper.SsiInterfaceTypeProxy.IT_SsiAuthentication);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.Servo, Wrapper.SsiInterfaceTypeProxy.IT_SsiServo);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.Diagnostics, Wrapper.SsiInterfaceTypeProxy.IT_SsiDiagnostics);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.Temperature, Wrapper.SsiInterfaceTypeProxy.IT_SsiTemperature);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.Pressure, Wrapper.SsiInterfaceTypeProxy.IT_SsiPressure);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.SensorProperties, Wrapper.SsiInterfaceTypeProxy.IT_SsiSensorProperties);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.Power, Wrapper.SsiInterfaceTypeProxy.IT_SsiPower);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.FirmwareUpdate, Wrapper.SsiInterfaceTypeProxy.IT_SsiFirmwareUpdate);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.PpmCorrectionParameter, Wrapper.SsiInterfaceTypeProxy.IT_SsiPpmCorrectionParameter);
			Add(Brimeto.Ssi.Interfaces.InterfaceType.Tilt, Wrapper.SsiInterfaceTypeProxy.IT_SsiTilt);
		}
	}
}
