/*
 * Windows total-station driver base that passes the license and library name to the common proxy
 * driver and creates each sensor as a TotalStationDevice over the inherited driver proxy.
 */
using App.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Windows.Bridge;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Windows.Bridge
{
	public abstract class ProxyTotalStationDriver : Common.Windows.Bridge.ProxyDriver
	{
		protected ProxyTotalStationDriver(IApplicationLicense license, string libraryName)
			: base(license, libraryName)
		{
		}

		protected override ISensor CreateSensorInternal()
		{
			return new TotalStationDevice(this._driverProxy);
		}
	}
}
