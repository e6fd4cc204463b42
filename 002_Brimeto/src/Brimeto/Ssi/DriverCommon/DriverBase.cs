/*
 * Base for drivers that create and own sensors and hold an application license. CreateSensor calls
 * the subclass factory, links the sensor back to this driver and records it, so that Dispose(true)
 * can dispose every recorded sensor and then the license if it implements IDisposable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// base class for a driver implementation.
    /// </summary>
    public abstract class DriverBase : IDriver, IDisposable
	{
		private readonly List<ISensor> sensors = new List<ISensor>();
	    private IDriverInformation information;
        private IApplicationLicense license; 

		protected DriverBase(IApplicationLicense license)
		{
			this.License = license;
		}

		~DriverBase()
		{
			Dispose(false);	
		}

		public IApplicationLicense License
		{
			get { return this.license; }
		    private set { this.license = value;  }
		}

		public string LicenseName
		{
			get { return Information.LicenseName; }
		}

		public IDriverInformation Information
		{
			// Built by the subclass on first read and cached after that; LicenseName reads through
			// it.
			get { return this.information ?? (this.information = CreateDriverInformation()); }
		}

	    protected abstract IDriverInformation CreateDriverInformation();

	    public virtual ISensor CreateSensor()
		{
			ISensor sensor = CreateSensorInternal();
			((SensorBase)sensor).Driver = this;
			sensors.Add(sensor);
			return sensor;
		}

		protected abstract ISensor CreateSensorInternal();

		public void RemoveSensor(ISensor sensor)
		{
			sensors.Remove(sensor);
			sensor.Dispose();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// The finalizer passes false, so sensors and the license are released only by an
			// explicit Dispose.
			if (disposing)
			{
				foreach (var sensor in sensors)
				{
					sensor.Dispose();
				}

				if (License != null)
				{
					var license = License as IDisposable;
					if (license != null)
					{
                        license.Dispose();
                    }

				    License = null;
                }
			}
		}
	}
}
