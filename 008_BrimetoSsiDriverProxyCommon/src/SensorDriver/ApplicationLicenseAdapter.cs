/*
 * Adapts the caller's IApplicationLicense to the wrapper's IApplicationLicenseProxy, so the native
 * driver layer can ask about the license through the proxy interface. Each override forwards to
 * the wrapped license and returns its answer unchanged.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;


namespace SensorDriver
{
	internal class ApplicationLicenseAdapter : IApplicationLicenseProxy
	{
		private readonly IApplicationLicense _userApplicationLicense;

		/// <summary>
		/// A null license is accepted here and only fails, with NullReferenceException, when a
		/// method is first called.
		/// </summary>
		public ApplicationLicenseAdapter(IApplicationLicense userApplicationLicense)
		{
			_userApplicationLicense = userApplicationLicense;
		}

		public override string getApplicationId()
		{
			return _userApplicationLicense.ApplicationId;
		}

		public override string getHostSerialNumber()
		{
			return _userApplicationLicense.HostSerialNumber;
		}

		public override bool isGNSSAdvancedAllowed()
		{
			return _userApplicationLicense.IsGNSSAdvancedAllowed();
		}

		/// <summary>
		/// The sensor model string is passed through as given; the decision comes wholly from the
		/// wrapped license.
		/// </summary>
		public override bool isSensorDriverAllowed(string sensorModel)
		{
			return _userApplicationLicense.IsSensorDriverAllowed(sensorModel);
		}

		public override bool isTotalStationAdvancedAllowed()
		{
			return _userApplicationLicense.IsTotalStationAdvancedAllowed();
		}
	}
}
