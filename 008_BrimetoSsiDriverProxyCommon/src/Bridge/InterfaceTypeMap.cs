/*
 * Fill pairs each public SSI interface type with the wrapper-side proxy enumeration value of the
 * same name, registering fifteen pairs through the inherited Add. That lets code on the public
 * side and code on the native wrapper side name the same interface with their own enumeration.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
	/// <summary>
	/// The class passes itself as the first type argument of MappingTable, followed by the public
	/// enumeration and the wrapper enumeration that Fill pairs.
	/// </summary>
	public class InterfaceTypeMap : Brimeto.Ssi.DriverCommon.MappingTable<InterfaceTypeMap, InterfaceType, Wrapper.SsiInterfaceTypeProxy>
	{
		protected override void Fill()
		{
			// Every public interface type must be added here to have a proxy counterpart in this
			// table; each line pairs members whose names differ only by the IT_Ssi prefix.
			Add(Brimeto.Ssi.InterfaceType.Calibration, Wrapper.SsiInterfaceTypeProxy.IT_SsiCalibration);
			Add(Brimeto.Ssi.InterfaceType.Subscriptions, Wrapper.SsiInterfaceTypeProxy.IT_SsiSubscriptions);
			Add(Brimeto.Ssi.InterfaceType.Joystick, Wrapper.SsiInterfaceTypeProxy.IT_SsiJoystick);
			Add(Brimeto.Ssi.InterfaceType.ServiceInfo, Wrapper.SsiInterfaceTypeProxy.IT_SsiServiceInfo);
			Add(Brimeto.Ssi.InterfaceType.TiltCompensator, Wrapper.SsiInterfaceTypeProxy.IT_SsiTiltCompensator);
			Add(Brimeto.Ssi.InterfaceType.Authentication, Wrapper.SsiInterfaceTypeProxy.IT_SsiAuthentication);
			Add(Brimeto.Ssi.InterfaceType.Servo, Wrapper.SsiInterfaceTypeProxy.IT_SsiServo);
			Add(Brimeto.Ssi.InterfaceType.Diagnostics, Wrapper.SsiInterfaceTypeProxy.IT_SsiDiagnostics);
			Add(Brimeto.Ssi.InterfaceType.Temperature, Wrapper.SsiInterfaceTypeProxy.IT_SsiTemperature);
			Add(Brimeto.Ssi.InterfaceType.Pressure, Wrapper.SsiInterfaceTypeProxy.IT_SsiPressure);
			Add(Brimeto.Ssi.InterfaceType.SensorProperties, Wrapper.SsiInterfaceTypeProxy.IT_SsiSensorProperties);
			Add(Brimeto.Ssi.InterfaceType.Power, Wrapper.SsiInterfaceTypeProxy.IT_SsiPower);
			Add(Brimeto.Ssi.InterfaceType.FirmwareUpdate, Wrapper.SsiInterfaceTypeProxy.IT_SsiFirmwareUpdate);
			Add(Brimeto.Ssi.InterfaceType.PpmCorrectionParameter, Wrapper.SsiInterfaceTypeProxy.IT_SsiPpmCorrectionParameter);
			Add(Brimeto.Ssi.InterfaceType.Tilt, Wrapper.SsiInterfaceTypeProxy.IT_SsiTilt);
		}
	}
}
