/*
 * Holds a radio mode with inclusive channel and network ID ranges, plus the current channel and
 * network ID; mode and ranges are fixed at construction, while the Channel and NetworkId setters
 * reject values outside their range.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS
{
    public class RadioConfiguration : IRadioConfigurationTS
    {
        private int _channel;
        private int _networkId;

        public RadioConfiguration(RadioMode mode, int channelMin, int channelMax, int networkMin, int networkMax, int channel, int networkId)
        {
            Mode = mode;
            ChannelMinimum = channelMin;
            ChannelMaximum = channelMax;
            NetworkIdMinimum = networkMin;
            NetworkIdMaximum = networkMax;
            // Initial channel and network ID go straight to the backing fields, so the setters'
            // range checks apply only to values assigned after construction.
            _channel = channel;
            _networkId = networkId;
        }

        public RadioMode Mode
        {
            get;
            private set;
        }

        public int ChannelMinimum
        {
            get;
            private set;
        }

        public int ChannelMaximum
        {
            get;
            private set;
        }

        public int NetworkIdMinimum
        {
            get;
            private set;
        }

        public int NetworkIdMaximum
        {
            get;
            private set;
        }

        public virtual int Channel
        {
            get { return _channel; }
            set
            {
                // Bounds are inclusive: with a range of 1 to 16, 1 and 16 are accepted, while 0 or
                // 17 throws and leaves the current channel unchanged.
                if (value < ChannelMinimum || value > ChannelMaximum)
                    throw new ArgumentOutOfRangeException("value", string.Format("Channel must be between {0} and {1}; observed: {2}", ChannelMinimum, ChannelMaximum, value));
                _channel = value;
            }
        }

        public virtual int NetworkId
        {
            get { return _networkId; }
            set
            {
                // Same inclusive check as Channel, but this message omits the rejected value.
                if (value < NetworkIdMinimum || value > NetworkIdMaximum)
                    throw new ArgumentOutOfRangeException("value", string.Format("NetworkId must be between {0} and {1}.", NetworkIdMinimum, NetworkIdMaximum));
                _networkId = value;
            }
        }
    }
}
