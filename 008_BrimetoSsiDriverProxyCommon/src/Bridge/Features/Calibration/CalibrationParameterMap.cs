/*
 * Maps calibration parameter types to their proxy enum values, and turns a sequence of calibration
 * parameters into a proxy vector by taking the proxy object each parameter holds.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    public class CalibrationParameterMap : MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>
    {
        protected override void Fill()
        {
            // IgnoreWarning is the only type registered in this table.
            Add(CalibrationParameterType.IgnoreWarning, CalibrationParameterTypeProxy.CPT_IgnoreWarning);
            
        }

        public ICalibrationParameterVector MapCalibrationParameters(IEnumerable<Brimeto.Ssi.Interfaces.Calibration.ICalibrationParameter> parameters)
        {
            var vector = new ICalibrationParameterVector();

            foreach (var parameter in parameters)
            {
                var proxy = parameter as IProxyObjectHolder<ICalibrationParameterProxy>;

                // Only parameters that hold a proxy object, such as
                // CalibrationParameterIgnoreWarning, can be mapped. Any other implementation makes
                // the whole call throw, and the partly filled vector is not returned.
                if( proxy == null )
                    throw new ArgumentException( "Unknown CalibrationParameter subclass", "parameters" );

                // Entries keep input order, and an empty input yields an empty vector.
                vector.Add(proxy.ProxyObject);
            }

            return vector;
        }
    }
}
