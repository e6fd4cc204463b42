using System;

namespace Brimeto.Ssi.Interfaces.Diagnostics
{
    /// <summary>
    /// Sends raw commands to the sensor and reports its raw messages.
    /// </summary>
    public interface ISsiDiagnostics : ISsiInterface
    {
        void SendSetCommand(byte id, byte[] command, byte responseId);

        byte[] SendGetCommand(byte id, byte[] command, byte responseId);

        event EventHandler<RawMessageArgs> RawMessageReceived;
    }
}
