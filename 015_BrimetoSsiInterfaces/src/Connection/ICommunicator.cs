using System;

namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// A transport supplied by the application, over which a driver talks to its sensor.
    /// </summary>
    public interface ICommunicator
    {
        bool Connect();

        bool CancelConnect();

        bool Disconnect();

        /// <summary>
        /// Sends a message to the sensor.
        /// </summary>
        void PushMessage(byte[] message);

        /// <summary>
        /// Gets or sets the one handler of messages received from the sensor.
        /// </summary>
        EventHandler<MessageReceivedEventArgs> MessageReceived { get; set; }

        event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;
    }
}
