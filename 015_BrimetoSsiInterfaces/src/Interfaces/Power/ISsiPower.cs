using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// Lists the sensor's power sources and reports the one in use.
    /// </summary>
    public interface ISsiPower : ISsiInterface
    {
        IEnumerable<TPowerSource> GetPowerSources<TPowerSource>() where TPowerSource : class, IPowerSource;

        IPowerSource CurrentPowerSource { get; }

        event EventHandler<PowerSourceEventArgs> CurrentPowerSourceChanged;
    }
}
