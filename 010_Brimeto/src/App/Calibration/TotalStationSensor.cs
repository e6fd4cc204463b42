/*
 * Exposes the instrument-face operations of a total station through the native face proxy taken
 * from the service interface. Each operation first reads the device's connection state and throws
 * NotConnectedException when it is Disconnected. Face values are translated between the proxy and
 * managed enums by InstrumentFaceMap. GetFace and ChangeFace run under one lock, so a face read
 * here cannot interleave with a face change made through the same object.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon;
using InstrumentFace = Brimeto.Ssi.Interfaces.TotalStation.InstrumentFace;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;

namespace App.Calibration
{
    internal class TotalStationSensor : SsiFaceBase
    {
        #region Variables Declaration

        private readonly object _lock = new object();
        private readonly TotalStationDevice _sensor;
        private readonly ISsiFaceProxy _ssiFace;
        #endregion

        #region Constructor

        /// <summary>
        /// The connection is checked before any field is set, so no instance is built for a
        /// disconnected device.
        /// </summary>
        public TotalStationSensor(TotalStationDevice sensor, ISsiInterfaceProxy serviceInterface)
        {
            if (((SensorBase)sensor).ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }

            _sensor = sensor;
            _ssiFace = ISsiFaceProxy.getSsiFace(serviceInterface);
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// As an iterator, this runs nothing until enumeration starts. The connection check happens
        /// on the first MoveNext, not at the call, and it does not take _lock.
        /// </summary>
        public override IEnumerable<InstrumentFace> ListSupportedInstrumentFaces()
        {
            if (((SensorBase)_sensor).ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
            {
                throw new NotConnectedException();
            }

            InstrumentFaceVector supportedFaces = _ssiFace.listSupportedInstrumentFaces();
            // The using block disposes the native enumerator when the loop ends, or when the
            // caller disposes the iteration early.
            using (InstrumentFaceVector.InstrumentFaceVectorEnumerator enumerator = supportedFaces.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    InstrumentFaceProxy valueProxy = enumerator.Current;
                    yield return InstrumentFaceMap.Map.MapValueToKey(valueProxy);
                }
            }
        }

        public override InstrumentFace GetFace()
        {
            lock (_lock)
            {
                if (((SensorBase)_sensor).ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
                {
                    throw new NotConnectedException();
                }

                return InstrumentFaceMap.Map.MapValueToKey(_ssiFace.getFace());
            }
        }

        public override void ChangeFace()
        {
            lock (_lock)
            {
                if (((SensorBase)_sensor).ConnectionState == Brimeto.Ssi.Connection.ConnectionState.Disconnected)
                {
                    throw new NotConnectedException();
                }

                _ssiFace.changeFace();
            }
        }

        #endregion

        #region Mapping Table
        /// <summary>
        /// Only Face1 and Face2 are mapped; any other native value has no key to map back to.
        /// </summary>
        private class InstrumentFaceMap : MappingTable<InstrumentFaceMap, InstrumentFace, InstrumentFaceProxy>
        {
            protected override void Fill()
            {
                Add(InstrumentFace.Face1, InstrumentFaceProxy.IF_Face1);
                Add(InstrumentFace.Face2, InstrumentFaceProxy.IF_Face2);
            }
        }
        #endregion
    }
}
