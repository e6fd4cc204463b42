using System;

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

        public void OnExceptionOccured(object sender, Exception exception)
        {
        }
    }
}
