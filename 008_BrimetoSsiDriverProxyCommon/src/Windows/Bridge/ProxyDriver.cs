/*
 * Base for Windows proxy drivers: the constructor wraps the caller's license in an adapter and
 * asks a single process-wide driver manager to load the named native driver library. The result is
 * stored in the inherited _driverProxy. The manager is created on first access and may be given a
 * log directory read from a file in the temp folder.
 */
using System;
using System.IO;
using SensorDriver;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Windows.Bridge;

namespace Brimeto.Ssi.DriverProxy.Common.Windows.Bridge
{
	public abstract class ProxyDriver : Brimeto.Ssi.DriverProxy.Common.Bridge.ProxyDriver
	{
		/// <summary>
		/// Held in a field so the adapter stays referenced as long as this driver, not only during
		/// the loadDriver call.
		/// </summary>
		private readonly ApplicationLicenseAdapter _applicationLicenseProxy;
		private static IDriverManagerProxy _driverManagerInstance;

		protected ProxyDriver(IApplicationLicense license, string libraryName) : base(license)
		{
			_applicationLicenseProxy = new ApplicationLicenseAdapter(license);
			_driverProxy = DriverManagerInstance.loadDriver(libraryName, _applicationLicenseProxy);
		}

		public static IDriverManagerProxy DriverManagerInstance
		{
			get
			{
				if (_driverManagerInstance == null)
				{
					_driverManagerInstance = BrimetoSsiDriverManagement.getDriverManagerInstance();

					try
					{
						// The first line of SSILogFilePath.txt names the log directory, which is
						// created if missing. Any failure is swallowed and leaves the manager's
						// log path unset. For example, an empty file makes ReadLine return null,
						// CreateDirectory throws, and setDriverLogFilePath is skipped.
						var driverLogFilePath = Path.Combine(Path.GetTempPath(), "SSILogFilePath.txt");
						if (File.Exists(driverLogFilePath))
						{
							using (var reader = new StreamReader(File.Open(driverLogFilePath, FileMode.Open)))
							{
								var line = reader.ReadLine();
								if (!Directory.Exists(line))
								{
									Directory.CreateDirectory(line);
								}
								_driverManagerInstance.setDriverLogFilePath(line);
							}
						}
					}
					catch (Exception)
					{ }
				}
				return _driverManagerInstance;
			}
		}
	}
}
