using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Radio settings of the total station. Channel should stay within ChannelMinimum to
    /// ChannelMaximum, and NetworkId within NetworkIdMinimum to NetworkIdMaximum. Mode is read-only
    /// here.
    /// </summary>
    public interface IRadioConfigurationTS
    {
        /// <summary>
        /// Specifies how the TS communicates with other devices
        /// </summary>
        RadioMode Mode { get; }

        /// <summary>
        /// Minimum allowed channel value
        /// </summary>
        int ChannelMinimum { get; }

        /// <summary>
        /// Maximum allowed channel value
        /// </summary>
        int ChannelMaximum { get; }

        /// <summary>
        /// Minimum allowed NetworkId value
        /// </summary>
        int NetworkIdMinimum { get; }

        /// <summary>
        /// Maximum allowed NetworkId value
        /// </summary>
        int NetworkIdMaximum { get; }

        /// <summary>
        /// Radio channel to be used
        /// </summary>
        int Channel { get; set; }

        /// <summary>
        /// Radio networkId to be used
        /// </summary>
        int NetworkId { get; set; }
    }
}
