using System;
using System.Threading;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Reports exceptions thrown by application event handlers that the drivers caught, so
    /// an application can learn of them.
    /// </summary>
    public sealed class EventHandlerExceptionNotifier
    {
        public static readonly EventHandlerExceptionNotifier Instance = new EventHandlerExceptionNotifier();

        private EventHandlerExceptionNotifier()
        {
        }

        /// <summary>
        /// Occurs when an event handler has thrown.
        /// </summary>
        public event EventHandler<ThreadExceptionEventArgs> ExceptionOccured;

        public void OnExceptionOccured(object sender, Exception exception)
        {
            var handler = ExceptionOccured;
            if (handler != null)
                handler(sender, new ThreadExceptionEventArgs(exception));
        }
    }
}
