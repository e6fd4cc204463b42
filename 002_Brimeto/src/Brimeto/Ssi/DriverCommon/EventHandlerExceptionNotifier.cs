using System;
using System.Threading;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Receives the exceptions thrown by application event handlers that the drivers caught.
    /// </summary>
    public sealed class EventHandlerExceptionNotifier
    {
        public static readonly EventHandlerExceptionNotifier Instance = new EventHandlerExceptionNotifier();

        private EventHandlerExceptionNotifier()
        {
        }

        /// <summary>
        /// Raised with the sender and the exception for each exception handed to OnExceptionOccured.
        /// </summary>
        public event EventHandler<ThreadExceptionEventArgs> ExceptionOccured;

        public void OnExceptionOccured(object sender, Exception exception)
        {
            ExceptionOccured?.Invoke(sender, new ThreadExceptionEventArgs(exception));
        }
    }
}
