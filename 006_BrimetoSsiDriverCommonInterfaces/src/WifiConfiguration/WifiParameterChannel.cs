namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces.WifiConfiguration;
    
    /// <summary>
    /// Represents the channel parameter
    /// </summary>
    public class WifiParameterChannel : 
        IWifiParameterChannel
    {
        /// <summary>
        /// A set of all supported channels.
        /// </summary>
        private readonly IEnumerable<Channel> supportedChannels;

        /// <summary>
        /// The Channel value
        /// </summary>
        private Channel channel;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WifiParameterChannel"/> class.
        /// </summary>
        /// <param name="supportedChannels">The supported channels.</param>
        /// <param name="channel">The channel.</param>
        public WifiParameterChannel(IEnumerable<Channel> supportedChannels, Channel channel)
        {
            // The channel is stored without checking it against the supported set, so an
            // unsupported value is accepted.
            this.supportedChannels = supportedChannels;
            this.Channel = channel;        
        }
        
        /// <summary>
        /// Gets the wifi parameter type.
        /// </summary>
        public WifiParameterType Type
        {
            get
            {
                return WifiParameterType.Channel;
            }
        }

        /// <summary>
        /// Gets the a list of a supported channels.
        /// <returns>
        /// The list of the supported channels.
        /// </returns>
        /// </summary>
        public IEnumerable<Channel> ListSupportedChannels()
        {
            // Returns the same sequence passed to the constructor, so changes made by its owner
            // show through.
            return this.supportedChannels;
        }

        /// <summary>
        /// Determines whether a specific <see cref="Channel"/>is supported.
        /// <param name="channel">The <see cref="Channel"/>to query if it is supported.</param>
        /// <returns>
        ///   <c>true</c> if the specific <see cref="Channel"/> is supported; otherwise, <c>false</c>.
        /// </returns>
        /// </summary>
        public bool IsSupported(Channel channel)
        {
            // Contains enumerates the supported sequence on each call, and a null sequence from
            // the constructor throws ArgumentNullException here.
            return this.supportedChannels.Contains(channel);
        }

        /// <summary> Gets or sets the Channel.</summary>
        public Channel Channel
        {
            get
            {
                return this.channel;
            }

            // No check against the supported channels; callers should use IsSupported first.
            set
            {
                this.channel = value;
            }
        }
    }
}
