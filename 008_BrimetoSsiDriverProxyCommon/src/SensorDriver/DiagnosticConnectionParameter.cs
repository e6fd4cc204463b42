/*
 * Forwards named diagnostic settings to the proxy's diagnostic-settings object as strings. It
 * writes only, so UpdateFromProxy has nothing to read back.
 */
using System;

using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver {

	internal class DiagnosticConnectionParameter : IConnectionParameterDiagnosticSettings, IProxyObjectHolder<IConnectionParameterProxy> {

		private readonly IConnectionParameterProxy _ProxyObject;

		public DiagnosticConnectionParameter(IConnectionParameterProxy connection) {
			_ProxyObject = connection;
		}

		public IConnectionParameterProxy ProxyObject {
			get { return _ProxyObject; }
		}

		public void UpdateFromProxy() {
			// empty. no property with get
		}

		public ConnectionParameterType Type {
			get { return ConnectionParameterType.DiagnosticSettings; }
		}

		public void Set(string parameter, object value) {
			// Every value is converted with ToString, so a null value throws before anything
			// reaches the proxy.
			IConnectionParameterProxy.getDiagnosticSettings(ProxyObject).set(parameter, value.ToString());
		}
	}

}
