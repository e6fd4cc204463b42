using System;

namespace Brimeto.Ssi.Interfaces.Diagnostics
{
    /// <summary>
    /// Carries a raw message from the sensor: its type and its bytes.
    /// </summary>
    public class RawMessageArgs : EventArgs
    {
        public RawMessageArgs(int type, byte[] data)
        {
            Type = type;
            Data = data;
        }

        public int Type { get; private set; }

        public byte[] Data { get; private set; }
    }
}
