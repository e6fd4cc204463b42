using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.ServiceInfo;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.ServiceInfo;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// The service information of a connected total station: each kind the instrument holds, read
    /// anew on every lookup.
    /// </summary>
    class SsiServiceInfoAdapter : SsiServiceInfoBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiServiceInfoProxy _ssiServiceInfo;

        public SsiServiceInfoAdapter(TotalStationDevice sensor, ISsiInterfaceProxy serviceInfoInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiServiceInfo = ISsiServiceInfoProxy.getSsiServiceInfo(serviceInfoInterfaceProxy);
        }

        protected override IEnumerable<IServiceInfo> ServiceInfos
        {
            get
            {
                if (_managedSensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                var serviceInfos = new List<IServiceInfo>();
                foreach (ServiceInfoTypeProxy type in Enum.GetValues(typeof(ServiceInfoTypeProxy)))
                {
                    // The native side has no entry for a kind the instrument does not hold.
                    IServiceInfoProxy serviceInfo = _ssiServiceInfo.getInfo(type);
                    if (serviceInfo != null)
                    {
                        serviceInfos.Add(MapServiceInfo(type, serviceInfo));
                    }
                }
                return serviceInfos;
            }
        }

        /// <summary>
        /// Dates arrive in seconds since 1970-01-01, runtimes in seconds.
        /// </summary>
        private static IServiceInfo MapServiceInfo(ServiceInfoTypeProxy type, IServiceInfoProxy serviceInfo)
        {
            switch (type)
            {
                case ServiceInfoTypeProxy.SIT_NextServiceDate:
                    return new NextServiceDateInfo { Value = new DateTime(1970, 1, 1).AddSeconds(IServiceInfoProxy.getNextServiceDateInfo(serviceInfo).getValue()) };
                case ServiceInfoTypeProxy.SIT_RuntimeInfo:
                    return new RuntimeInfo { Value = TimeSpan.FromSeconds(IServiceInfoProxy.getRuntimeInfo(serviceInfo).getValue()) };
                case ServiceInfoTypeProxy.SIT_RuntimeLeftInfo:
                    return new RuntimeLeftInfo { Value = TimeSpan.FromSeconds(IServiceInfoProxy.getRuntimeLeftInfo(serviceInfo).getValue()) };
                case ServiceInfoTypeProxy.SIT_ServiceRequiredInfo:
                    return new ServiceRequiredInfo { Value = IServiceInfoProxy.getServiceRequiredInfo(serviceInfo).getValue() };
                case ServiceInfoTypeProxy.SIT_LaserNeedsService:
                    return new LaserNeedsServiceInfo(IServiceInfoProxy.getLaserNeedsServiceInfo(serviceInfo).getValue());
                case ServiceInfoTypeProxy.SIT_LaserLowPowerRuntime:
                    return new LaserLowPowerRuntimeInfo(TimeSpan.FromSeconds(IServiceInfoProxy.getLaserLowPowerRuntimeInfo(serviceInfo).getValue()));
                default:
                    return new LaserHighPowerRuntimeInfo(TimeSpan.FromSeconds(IServiceInfoProxy.getLaserHighPowerRuntimeInfo(serviceInfo).getValue()));
            }
        }
    }
}
