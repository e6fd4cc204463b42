/*
 * Base for power drivers: subclasses supply the power-source query, and the base wraps it in
 * Begin/End asynchronous calls through AsyncHelper. It also exposes a current power source and an
 * event that subclasses raise.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Power
{
	/// <summary>
	/// This is the base class for all SSI Power interface implementations.
	/// </summary>
	public abstract class SsiPowerBase : ISsiPower
	{
			public abstract IEnumerable<TPowerSource> GetPowerSources<TPowerSource>() where TPowerSource : class, IPowerSource;

		public virtual event EventHandler<PowerSourceEventArgs> CurrentPowerSourceChanged;

		#region ISsiPower Members

		/// <summary>
		/// Assigning this auto-property raises no event. A subclass must call
		/// OnCurrentPowerSourceChanged itself after changing it.
		/// </summary>
		public virtual IPowerSource CurrentPowerSource
		{
			get;
			protected set;
		}

		public virtual IAsyncResult BeginGetPowerSources<TPowerSource>(AsyncCallback callback, object state) where TPowerSource : class, IPowerSource
		{
			// Passes the generic GetPowerSources, closed over TPowerSource, to
			// AsyncHelper.BeginMethod.
			return AsyncHelper.BeginMethod(this.GetPowerSources<TPowerSource>, callback, state);
		}
		public virtual IAsyncResult BeginGetPowerSources<TPowerSource>(AsyncCallback callback) where TPowerSource : class, IPowerSource
		{
			return this.BeginGetPowerSources<TPowerSource>(callback, null);
		}

		public virtual IEnumerable<TPowerSource> EndGetPowerSources<TPowerSource>(IAsyncResult asyncResult) where TPowerSource : class, IPowerSource
		{
			// TPowerSource here is given to AsyncHelper.EndMethod as the result type, separately
			// from the type argument of the Begin call.
			return AsyncHelper.EndMethod<IEnumerable<TPowerSource>>(asyncResult);
		}

		#endregion

		protected virtual void OnCurrentPowerSourceChanged(ISensor sensor, PowerSourceEventArgs e)
		{
			// The sensor, not this instance, is passed as the sender. With no subscribers nothing
			// is raised.
			CurrentPowerSourceChanged?.Invoke(sensor, e);
		}

		#region ISsiInterface Members

		public InterfaceType InterfaceType
		{
			get { return InterfaceType.Power; }
		}

		#endregion
	}
}
