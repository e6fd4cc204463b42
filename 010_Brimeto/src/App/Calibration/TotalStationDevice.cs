namespace App.Calibration
{
    using System;
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Calibration;
    using Brimeto.Ssi.Interfaces.CommunicationQuality;
    using Brimeto.Ssi.Interfaces.Display;
    using Brimeto.Ssi.Interfaces.ServiceInfo;
    using Brimeto.Ssi.Interfaces.StartupConfiguration;
    using Brimeto.Ssi.Interfaces.Tilt;
    using Brimeto.Ssi.Interfaces.TotalStation;
    using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
    using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    /// <summary>
    /// The total-station sensor: a proxy sensor over the total-station interface map that hands
    /// out the total-station feature adapters; the common features stay with the base.
    /// </summary>
    internal class TotalStationDevice : ProxySensor
    {
        public TotalStationDevice(IDriverProxy driverProxy)
            : base(driverProxy, TotalStationInterfaceTypeMap.Instance)
        {
        }

        /// <summary>
        /// A feature of this device is built into the base's per-connection cache, which the base
        /// then returns; the connection and support checks stay the base's.
        /// </summary>
        public override T GetInterface<T>()
        {
            if (ConnectionState == ConnectionState.Connected && !_interfaceDictionary.ContainsKey(typeof(T)) && IsSupported<T>())
            {
                ISsiInterface feature = CreateFeature(typeof(T));
                if (feature != null)
                {
                    _interfaceDictionary.Add(typeof(T), feature);
                }
            }
            return base.GetInterface<T>();
        }

        private ISsiInterface CreateFeature(Type type)
        {
            // The total-station calibration maps the total-station routines, so it replaces the
            // base's common one.
            if (type == typeof(ISsiCalibration))
                return new SensorCalibration(this, GetInterfaceProxy(InterfaceType.Calibration));
            if (type == typeof(ISsiFace))
                return new TotalStationSensor(this, GetInterfaceProxy(InterfaceTypeTotalStation.Face));
            if (type == typeof(ISsiTracking))
                return new TrackingSensor(this, GetInterfaceProxy(InterfaceTypeTotalStation.Tracking));
            if (type == typeof(ISsiTargets))
                return new TotalStationTargets(this, GetInterfaceProxy(InterfaceTypeTotalStation.Target));
            if (type == typeof(ISsiTargetAimingBeta))
                return new TargetAimingDriver(this, GetInterfaceProxy(InterfaceTypeTotalStation.TargetAiming));
            if (type == typeof(ISsiCorrectionValues))
                return new SsiCorrectionValuesAdapter(this, GetInterfaceProxy(InterfaceTypeTotalStation.CorrectionValues));
            if (type == typeof(ISsiDisplayBeta))
                return new SsiDisplayAdapter(this, GetInterfaceProxy(InterfaceType.Display));
            if (type == typeof(ISsiCommunicationQualityBeta))
                return new CommunicationQualityMonitor(this, GetInterfaceProxy(InterfaceType.CommunicationQuality));
            if (type == typeof(ISsiTilt))
                return new TiltSensor(this, GetInterfaceProxy(InterfaceType.Tilt));
            if (type == typeof(ISsiTiltCompensator))
                return new TiltCompensator(this, GetInterfaceProxy(InterfaceType.TiltCompensator));
            if (type == typeof(Brimeto.Ssi.Interfaces.Scanner.ISsiScanner))
                return new Brimeto.Ssi.DriverProxy.Scanner.Bridge.Features.Scan.SsiScanner(this, GetInterfaceProxy(Brimeto.Ssi.Interfaces.Scanner.InterfaceTypeScanner.Scanner));
            if (type == typeof(Brimeto.Ssi.Interfaces.Vision.ISsiVision))
                return new Brimeto.Ssi.DriverProxy.Vision.Bridge.Features.Vision.SsiVision(this, GetInterfaceProxy(Brimeto.Ssi.Interfaces.Vision.InterfaceTypeVision.Vision));
            if (type == typeof(ISsiTrackLight))
                return new SsiTrackLightAdapter(this, GetInterfaceProxy(InterfaceTypeTotalStation.TrackLight));
            if (type == typeof(ISsiReticle))
                return new SsiReticleAdapter(this, GetInterfaceProxy(InterfaceTypeTotalStation.Reticle));
            if (type == typeof(ISsiServoFocus))
                return new SsiServoFocusAdapter(this, GetInterfaceProxy(InterfaceTypeTotalStation.ServoFocus));
            if (type == typeof(ISsiIdleAngles))
                return new SsiIdleAnglesAdapter(this, GetInterfaceProxy(InterfaceTypeTotalStation.IdleAngles));
            if (type == typeof(ISsiHorizontalAngleAdjustment))
                return new SsiHorizontalAngleAdjustmentAdapter(this, GetInterfaceProxy(InterfaceTypeTotalStation.HorizontalAngleAdjustment));
            if (type == typeof(ISsiRadioConfigurationTS))
                return new SsiRadioConfigurationAdapter(this, GetInterfaceProxy(InterfaceTypeTotalStation.RadioConfigurationTS));
            if (type == typeof(ISsiLaserPlummet))
                return new SsiLaserPlummetAdapter(this, GetInterfaceProxy(InterfaceTypeTotalStation.LaserPlummet));
            if (type == typeof(ISsiServiceInfo))
                return new SsiServiceInfoAdapter(this, GetInterfaceProxy(InterfaceType.ServiceInfo));
            if (type == typeof(ISsiTemperature))
                return new SsiTemperatureAdapter(this, GetInterfaceProxy(InterfaceType.Temperature));
            if (type == typeof(ISsiPressure))
                return new SsiPressureAdapter(this, GetInterfaceProxy(InterfaceType.Pressure));
            if (type == typeof(ISsiPpmCorrectionParameter))
                return new SsiPpmCorrectionParameterAdapter(this, GetInterfaceProxy(InterfaceType.PpmCorrectionParameter));
            if (type == typeof(ISsiStartupConfiguration))
                return new SsiStartupConfigurationAdapter(this, GetInterfaceProxy(InterfaceType.StartupConfiguration));
            if (type == typeof(ISsiMeasurement))
                return new SsiMeasurementAdapter(this, GetInterfaceProxy(InterfaceTypeTotalStation.Measurement));
            if (type == typeof(Brimeto.Ssi.Interfaces.TotalStation.Search.ISsiSearch))
                return new SsiSearchAdapter(this, GetInterfaceProxy(InterfaceTypeTotalStation.Search));
            if (type == typeof(Brimeto.Ssi.Interfaces.TotalStation.Search.ISsiMultiTargetSearch))
                return new SsiMultiTargetSearchAdapter(this, GetInterfaceProxy(InterfaceTypeTotalStation.MultiTargetSearch));
            if (type == typeof(Brimeto.Ssi.Interfaces.Servo.ISsiServo))
                return new SsiServoAdapter(this, GetInterfaceProxy(InterfaceType.Servo));
            if (type == typeof(Brimeto.Ssi.Interfaces.Joystick.ISsiJoystick))
                return new SsiJoystickAdapter(this, GetInterfaceProxy(InterfaceType.Joystick));
            if (type == typeof(Brimeto.Ssi.Interfaces.StatusLight.ISsiStatusLight))
                return new SsiStatusLightAdapter(this, GetInterfaceProxy(InterfaceType.StatusLight));
            return null;
        }

        private ISsiInterfaceProxy GetInterfaceProxy(InterfaceType interfaceType)
        {
            return _sensorProxy.getInterface(TotalStationInterfaceTypeMap.Instance.MapKeyToValue(interfaceType));
        }
    }
}
