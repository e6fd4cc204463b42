#region Using Directives

using System;
using Brimeto.Ssi.Interfaces.Diagnostics;

#endregion

namespace Brimeto.Ssi.DriverCommon.Interfaces.Diagnostics
{
    /// <summary>
    /// This class provides a diagnostics abstraction layer to communicate with a diagnostics interface.
    /// </summary>
    public abstract class SsiDiagnosticsBase : ISsiDiagnostics
    {
        #region ISsiDiagnostics implementation

        /// <summary>
        /// Sends a raw set command to the instrument.<para />
        /// Parameters must contain the right sequence of bytes required by the command.
        /// </summary>
        /// <param name="id">The b id.</param>
        /// <param name="command">The command.</param>
        /// <param name="responseId">The response id.</param>
        public abstract void SendSetCommand(byte id, byte[] command, byte responseId);

        /// <summary>
        /// Sends a raw get command to the instrument.<para />
        /// Parameters must contain the right sequence of bytes required by the command.<para />
        /// The answer of the total station is also a sequence of bytes.
        /// </summary>
        /// <param name="id">The b id.</param>
        /// <param name="command">The command.</param>
        /// <param name="responseId">The response id.</param>
        /// <returns>
        /// A sequence of bytes containing the response of the total station.
        /// </returns>
        public abstract byte[] SendGetCommand(byte id, byte[] command, byte responseId);

        /// <summary>
        /// Fired when a raw message has been received.
        /// </summary>
        public virtual event EventHandler<RawMessageArgs> RawMessageReceived;

        #endregion

        #region ISsiInterface implementation

        /// <summary>
        /// Gets the interface type.
        /// </summary>
        /// <value>The interface type.</value>
        public Ssi.InterfaceType InterfaceType
        {
            get { return Ssi.InterfaceType.Diagnostics; }
        }

        #endregion

        #region BeginSendSetCommand methods

        public virtual IAsyncResult BeginSendSetCommand(byte id, byte[] command, byte responseId,
            AsyncCallback callback)
        {
            // This overload passes a null state object; the five-argument overload does the actual
            // work.
            return BeginSendSetCommand(id, command, responseId, callback, null);
        }



        public virtual IAsyncResult BeginSendSetCommand(byte id, byte[] command, byte responseId,
            AsyncCallback callback, object state)
        {
            // The three type arguments match id, command and responseId; the command array is
            // passed through unchanged.
            return AsyncHelper.BeginMethod<byte, byte[], byte>(SendSetCommand, id, command, responseId, callback, state);
        }

        #endregion
        #region EndSendSetCommand methods



        public virtual void EndSendSetCommand(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
        #region BeginSendGetCommand methods



        public virtual IAsyncResult BeginSendGetCommand(byte id, byte[] command, byte responseId,
            AsyncCallback callback)
        {
            return BeginSendGetCommand(id, command, responseId, callback, null);
        }



        public virtual IAsyncResult BeginSendGetCommand(byte id, byte[] command, byte responseId,
            AsyncCallback callback, object state)
        {
            // The last type argument, byte[], is the response, and EndSendGetCommand returns it.
            return AsyncHelper.BeginMethod<byte, byte[], byte, byte[]>(SendGetCommand, id, command, responseId, callback, state);
        }

        #endregion
        #region EndSendGetCommand methods



        public virtual byte[] EndSendGetCommand(IAsyncResult asyncResult)
        {
            // The type given to EndMethod must match the result type used in BeginSendGetCommand,
            // which is byte[].
            return AsyncHelper.EndMethod<byte[]>(asyncResult);
        }

        #endregion
    }
}
