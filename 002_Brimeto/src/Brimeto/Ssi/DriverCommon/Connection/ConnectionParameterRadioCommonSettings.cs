/*
 * Holds a radio channel and a network ID for a connection, each with its own minimum and maximum,
 * as one connection parameter of type ConnectionParameterType.RadioCommonSettings. All six values
 * are plain auto-properties that store what is set, and the class does not relate a value to its
 * bounds.
 */
using Brimeto.Ssi.Connection;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// ConnectionParameter class for radio network channel and network ID.
    /// </summary>
    public class ConnectionParameterRadioCommonSettings : IConnectionParameterRadioCommonSettings
    {
        #region Implementation of IConnectionParameter

        public string Name
        {
            get
            {
                return "Radio Common Settings";
            }
        }

        /// <summary>
        /// Type of the connection parameter.
        /// </summary>
        /// <value>ConnectionParameterType.RadioCommonSettings</value>
        public ConnectionParameterType Type
        {
            get
            {
                return ConnectionParameterType.RadioCommonSettings;
            }
        }
        #endregion

        #region Implementation of IConnectionParameterRadioChannel

        /// <summary>
        /// Only Channel and NetworkId are virtual, so a subclass can intercept these values but not
        /// their bounds.
        /// </summary>
        public virtual int Channel { get; set; }

        public int ChannelMaximum { get; set; }

        public int ChannelMinimum { get; set; }

        #endregion 

        #region Implementation of IConnectionParameterRadioNetworkID

        public virtual int NetworkId { get; set; }

        public int NetworkIdMinimum { get; set; }

        public int NetworkIdMaximum { get; set; }

        #endregion
    }
}
