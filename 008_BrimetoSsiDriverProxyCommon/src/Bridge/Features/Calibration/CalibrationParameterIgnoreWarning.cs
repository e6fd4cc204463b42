/*
 * Wraps a calibration-parameter proxy as the common ignore-warning parameter, keeping the base
 * Ignore value and the proxy in step. The constructor seeds the base value from the proxy, the
 * Ignore setter writes to both, and UpdateFromProxy reads the proxy back into the base value. Each
 * access reaches the proxy's ignore-warning view through the static helper.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    public class CalibrationParameterIgnoreWarning : DriverCommon.Interfaces.Calibration.CalibrationParameterIgnoreWarning, IProxyObjectHolder<ICalibrationParameterProxy>
    {
        public CalibrationParameterIgnoreWarning(ICalibrationParameterProxy proxyObject)
            : base(ICalibrationParameter(proxyObject).getIgnore())
        {
            ProxyObject = proxyObject;
        }

        public override bool Ignore
        {
            get { return base.Ignore; }
            set
            {
                // The base value is assigned before the proxy write, so if the proxy call throws,
                // the local value already holds the new setting.
                base.Ignore = value;
                ICalibrationParameter(ProxyObject).setIgnore(value);
            }
        }

        private static ICalibrationParameterIgnoreWarningProxy ICalibrationParameter(ICalibrationParameterProxy calibrationParameterProxy)
        {
            return ICalibrationParameterProxy.getCalibrationParameterIgnoreWarning( calibrationParameterProxy );
        }

        #region IProxyObjectHolder<ICalibrationParameterProxy> Members
        private ICalibrationParameterProxy m_proxyObject;
        public ICalibrationParameterProxy ProxyObject
        {
            get { return m_proxyObject; }
            private set { m_proxyObject = value; }
        }

        public void UpdateFromProxy()
        {
            // Assigns base.Ignore rather than the overridden property, so refreshing from the
            // proxy does not write the value back to it.
            base.Ignore = ICalibrationParameter(ProxyObject).getIgnore();
        }
        #endregion
    }
}
