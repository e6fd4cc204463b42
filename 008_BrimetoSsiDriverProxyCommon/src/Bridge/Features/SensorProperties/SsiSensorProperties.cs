/*
 * Reads a sensor's descriptive properties through the proxy interface once, when the object is
 * built, and later hands them out as a cached set. The constructor requires a connected sensor,
 * asks the proxy for each property type in turn and wraps every value that exists into a local
 * property object. The Properties override then yields those cached objects. It checks the
 * connection again on each enumeration but does not re-query the proxy, so values stay as they
 * were at construction.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.SensorProperties;

#endregion Using Directives

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.SensorProperties
{
    public class SsiSensorProperties : SsiSensorPropertiesBase
    {
        #region Private Members

        /// <summary>
        /// Sensor whose ConnectionState gates both construction and every later enumeration of
        /// Properties.
        /// </summary>
        private readonly ProxySensor _sensor;
        private readonly ISensorFirmwareProperty _sensorFirmwareProperty;
        private readonly ISensorNameProperty _sensorNameProperty;
        private readonly ISensorModelProperty _sensorModelProperty;
        private readonly ISensorSerialNumberProperty _sensorSerialNumberProperty;
        private readonly ISensorInstalledMemoryProperty _sensorInstalledMemoryProperty;
        private readonly ISensorFirmwareWarrantyDateProperty _sensorFirmwareWarrantyDateProperty;
        private readonly FirmwareUpdateRecommendedProperty _firmwareUpdateRecommendedProperty;
        /// <summary>
        /// Assigned only in the constructor and only after the connection check passes, so
        /// Interface is never read while it is unset.
        /// </summary>
        private ISsiSensorPropertiesProxy _interface;

        #endregion Private Members

        #region Constructor

        /// <summary>
        /// Throws NotConnectedException before touching the proxy when the sensor is not connected.
        /// Otherwise each property type is looked up separately, and a null lookup result leaves
        /// the matching field null rather than failing.
        /// </summary>
        public SsiSensorProperties(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _sensor = proxySensor;
            if (_sensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Connected)
                _interface = ISsiSensorPropertiesProxy.getSsiSensorProperties(interfaceProxy);
            else throw new NotConnectedException();

            // The same pattern repeats for every type: look up the generic property, then cast it
            // through the type-specific accessor and read its value. A missing property is simply
            // skipped.
            ISensorPropertyProxy sensorPropertyProxy = Interface.getProperty(SensorPropertyTypeProxy.SPT_Firmware);
            if (sensorPropertyProxy != null)
            {
                string sFirmware = ISensorPropertyProxy.getSensorFirmwareProperty(sensorPropertyProxy).getValue();
                _sensorFirmwareProperty = new SensorFirmwareProperty { Value = sFirmware };
            }

            sensorPropertyProxy = Interface.getProperty(SensorPropertyTypeProxy.SPT_FirmwareWarrantyDate);
            if (sensorPropertyProxy != null)
            {
                long sFirmwareWarrantyDate = ISensorPropertyProxy.getSensorFirmwareWarrantyDateProperty(sensorPropertyProxy).getValue();
                // The proxy supplies whole seconds counted from the start of 1970, so a raw value
                // of 86400 becomes midnight one day later. The resulting DateTime carries no
                // time-zone kind.
                _sensorFirmwareWarrantyDateProperty = new SensorFirmwareWarrantyDateProperty { Value = new DateTime(1970, 1, 1).AddSeconds(sFirmwareWarrantyDate) };
            }

            sensorPropertyProxy = Interface.getProperty(SensorPropertyTypeProxy.SPT_Name);
            if (sensorPropertyProxy != null)
            {
                string sSensorName = ISensorPropertyProxy.getSensorNameProperty(sensorPropertyProxy).getValue();
                _sensorNameProperty = new SensorNameProperty { Value = sSensorName };
            }

            sensorPropertyProxy = Interface.getProperty(SensorPropertyTypeProxy.SPT_Model);
            if (sensorPropertyProxy != null)
            {
                string sSensorModel = ISensorPropertyProxy.getSensorModelProperty(sensorPropertyProxy).getValue();
                _sensorModelProperty = new SensorModelProperty { Value = sSensorModel };
            }

            sensorPropertyProxy = Interface.getProperty(SensorPropertyTypeProxy.SPT_SerialNumber);
            if (sensorPropertyProxy != null)
            {
                string sSensorSerialNumber = ISensorPropertyProxy.getSensorSerialNumberProperty(sensorPropertyProxy).getValue();
                _sensorSerialNumberProperty = new SensorSerialNumberProperty { Value = sSensorSerialNumber };
            }

            sensorPropertyProxy = Interface.getProperty(SensorPropertyTypeProxy.SPT_InstalledMemory);
            if (sensorPropertyProxy != null)
            {
                // Installed memory arrives as a long and is stored unchanged, with no unit
                // conversion.
                long sSensorInstalledMemory = ISensorPropertyProxy.getInstalledMemoryProperty(sensorPropertyProxy).getValue();
                _sensorInstalledMemoryProperty = new SensorInstalledMemoryProperty { Value = sSensorInstalledMemory };
            }

            sensorPropertyProxy = Interface.getProperty(SensorPropertyTypeProxy.SPT_FirmwareUpdateRecommended);
            if (sensorPropertyProxy != null)
            {
                bool sFirmwareUpdateRecommended = ISensorPropertyProxy.getFirmwareUpdateRecommendedProperty(sensorPropertyProxy).getValue();
                _firmwareUpdateRecommendedProperty = new FirmwareUpdateRecommendedProperty { Value = sFirmwareUpdateRecommended };
            }
        }

        #endregion Constructor

        #region Overrides

        /// <summary>
        /// Yields in a fixed order (name, model, serial number, firmware, warranty date, installed
        /// memory, update recommended), which differs from the order the constructor reads them.
        /// Properties that were absent at construction are left out.
        /// </summary>
        protected override IEnumerable<ISensorProperty> Properties
        {
            get
            {
                // Because this getter is an iterator, the connection check runs when enumeration
                // starts, not when the property is read. A disconnected sensor makes the first
                // MoveNext throw NotConnectedException.
                if (_sensor.ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Connected)
                {
                    if (_sensorNameProperty != null)
                        yield return _sensorNameProperty;

                    if (_sensorModelProperty != null)
                        yield return _sensorModelProperty;

                    if (_sensorSerialNumberProperty != null)
                        yield return _sensorSerialNumberProperty;

                    if (_sensorFirmwareProperty != null)
                        yield return _sensorFirmwareProperty;

                    if (_sensorFirmwareWarrantyDateProperty != null)
                        yield return _sensorFirmwareWarrantyDateProperty;

                    if (_sensorInstalledMemoryProperty != null)
                        yield return _sensorInstalledMemoryProperty;

                    if (_firmwareUpdateRecommendedProperty != null)
                        yield return _firmwareUpdateRecommendedProperty;
                }

                else throw new NotConnectedException();
            }
        }

        #endregion Overrides

        #region Protected Properties

        /// <summary>
        /// Exposes the proxy obtained in the constructor so derived classes can issue their own
        /// property lookups.
        /// </summary>
        protected ISsiSensorPropertiesProxy Interface
        {
            get { return _interface; }
        }

        #endregion Protected Properties
    }
}
