/*
 * Adapts a total station's SSI tilt compensator proxy to SsiTiltCompensatorBase, so callers can
 * read whether compensation is on and switch it on or off. The constructor and every member first
 * require the managed device to be connected and throw NotConnectedException otherwise. The proxy
 * is fetched once, in the constructor. EnableCompensator and DisableCompensator share one lock so
 * they cannot interleave, while the enabled read takes no lock.
 */
using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Tilt;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    class TiltCompensator : SsiTiltCompensatorBase
    {
        #region Fields

        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiTiltCompensatorProxy _ssiTiltCompensator;
        /// <summary>
        /// Serializes the connection check and the setEnabled call of EnableCompensator and
        /// DisableCompensator.
        /// </summary>
        private readonly Object _syncObject = new Object();

        #endregion

        #region Constructor

        public TiltCompensator(TotalStationDevice tiltCompensatorSensor, ISsiInterfaceProxy tiltCompensatorInterfaceProxy)
        {
            _managedSensor = tiltCompensatorSensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // Fetched only after the connection check passes, so a disconnected device never
            // reaches the proxy lookup.
            _ssiTiltCompensator = ISsiTiltCompensatorProxy.getSsiTiltCompensator(tiltCompensatorInterfaceProxy);
        }

        #endregion

        #region Implementation of SsiTiltCompensatorBase

        public override bool IsCompensatorEnabled
        {
            get
            {
                if (_managedSensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                return _ssiTiltCompensator.getEnabled();
            }
        }

        public override void EnableCompensator()
        {
            lock (_syncObject)
            {
                if (_managedSensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                _ssiTiltCompensator.setEnabled(true);
            }
        }

        public override void DisableCompensator()
        {
            lock (_syncObject)
            {
                if (_managedSensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                _ssiTiltCompensator.setEnabled(false);
            }
        }

        #endregion
    }
}
