using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Reads and sets the radio configuration of the total station.
    /// </summary>
    public interface ISsiRadioConfigurationTS : ISsiInterface
    {
        IEnumerable<RadioMode> ListSupportedRadioModes();
        bool IsSupported(RadioMode mode);

        /// <summary>
        /// Creates a configuration for <paramref name="mode"/> with its limits; it is not set yet.
        /// </summary>
        IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode);

        IRadioConfigurationTS GetRadioConfiguration();
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback, object state);
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback);
        IRadioConfigurationTS EndGetRadioConfiguration(IAsyncResult asyncResult);

        void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration);
        IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback asyncCallback, object state);
        IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback asyncCallback);
        void EndSetRadioConfiguration(IAsyncResult asyncResult);
    }
}
