using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Authentication;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.CommunicationQuality;
using Brimeto.Ssi.Interfaces.Debug;
using Brimeto.Ssi.Interfaces.Diagnostics;
using Brimeto.Ssi.Interfaces.Display;
using Brimeto.Ssi.Interfaces.Joystick;
using Brimeto.Ssi.Interfaces.Power;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.ServiceInfo;
using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi.Interfaces.StartupConfiguration;
using Brimeto.Ssi.Interfaces.StatusLight;
using Brimeto.Ssi.Interfaces.Subscriptions;
using Brimeto.Ssi.Interfaces.Tilt;
using Brimeto.Ssi.Interfaces.WifiConfiguration;

namespace Brimeto.Ssi
{
    /// <summary>
    /// Names a sensor feature interface. Two interface types are equal when their names are.
    /// Subclasses (InterfaceTypeScanner, ...TotalStation, ...Vision) add the tokens of their features.
    /// </summary>
    public class InterfaceType
    {
        public static readonly InterfaceType<ISsiAuthentication> Authentication = new InterfaceType<ISsiAuthentication>("Authentication");
        public static readonly InterfaceType<ISsiCalibration> Calibration = new InterfaceType<ISsiCalibration>("Calibration");
        public static readonly InterfaceType<ISsiCommunicationQualityBeta> CommunicationQuality = new InterfaceType<ISsiCommunicationQualityBeta>("CommunicationQuality");
        public static readonly InterfaceType<ISsiDebugProcedures> DebugProcedure = new InterfaceType<ISsiDebugProcedures>("DebugProcedure");
        public static readonly InterfaceType<ISsiDiagnostics> Diagnostics = new InterfaceType<ISsiDiagnostics>("Diagnostics");
        public static readonly InterfaceType<ISsiDisplayBeta> Display = new InterfaceType<ISsiDisplayBeta>("Display");
        public static readonly InterfaceType<ISsiFirmwareUpdateBeta> FirmwareUpdate = new InterfaceType<ISsiFirmwareUpdateBeta>("FirmwareUpdate");
        public static readonly InterfaceType<ISsiJoystick> Joystick = new InterfaceType<ISsiJoystick>("Joystick");
        public static readonly InterfaceType<ISsiPower> Power = new InterfaceType<ISsiPower>("Power");
        public static readonly InterfaceType<ISsiPpmCorrectionParameter> PpmCorrectionParameter = new InterfaceType<ISsiPpmCorrectionParameter>("PpmCorrectionParameter");
        public static readonly InterfaceType<ISsiPressure> Pressure = new InterfaceType<ISsiPressure>("Pressure");
        public static readonly InterfaceType<ISsiSensorProperties> SensorProperties = new InterfaceType<ISsiSensorProperties>("SensorProperties");
        public static readonly InterfaceType<ISsiServiceInfo> ServiceInfo = new InterfaceType<ISsiServiceInfo>("ServiceInfo");
        public static readonly InterfaceType<ISsiServo> Servo = new InterfaceType<ISsiServo>("Servo");
        public static readonly InterfaceType<ISsiStartupConfiguration> StartupConfiguration = new InterfaceType<ISsiStartupConfiguration>("StartupConfiguration");
        public static readonly InterfaceType<ISsiStatusLight> StatusLight = new InterfaceType<ISsiStatusLight>("StatusLight");
        public static readonly InterfaceType<ISsiSubscriptions> Subscriptions = new InterfaceType<ISsiSubscriptions>("Subscriptions");
        public static readonly InterfaceType<ISsiTemperature> Temperature = new InterfaceType<ISsiTemperature>("Temperature");
        public static readonly InterfaceType<ISsiTilt> Tilt = new InterfaceType<ISsiTilt>("Tilt");
        public static readonly InterfaceType<ISsiTiltCompensator> TiltCompensator = new InterfaceType<ISsiTiltCompensator>("TiltCompensator");
        public static readonly InterfaceType<ISsiWifiConfiguration> WifiConfiguration = new InterfaceType<ISsiWifiConfiguration>("WifiConfiguration");

        protected InterfaceType(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Gets the name this interface type is known by.
        /// </summary>
        public string Name { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as InterfaceType;
            return other != null && other.Name == Name;
        }

        public override int GetHashCode()
        {
            return Name == null ? 0 : Name.GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// An interface type bound to the feature interface <typeparamref name="T"/> it stands for.
    /// </summary>
    public class InterfaceType<T> : InterfaceType where T : class, ISsiInterface
    {
        public InterfaceType(string name)
            : base(name)
        {
        }
    }
}
