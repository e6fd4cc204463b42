using System;

namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// A message received by an <see cref="ICommunicator"/>.
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(byte[] bytes, int length)
        {
            Bytes = bytes;
            Length = length;
        }

        public byte[] Bytes { get; private set; }

        public int Length { get; private set; }
    }
}
