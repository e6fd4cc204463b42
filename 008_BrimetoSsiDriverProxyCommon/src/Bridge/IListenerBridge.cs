using System;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// A native listener that hands its events to a queue, which raises them to the handler.
    /// </summary>
    public interface IListenerBridge<TEventArgs> where TEventArgs : EventArgs
    {
        IEventInvokeQueue<TEventArgs> EventInvokeQueue { get; set; }

        EventHandler<TEventArgs> EventHandler { get; set; }
    }
}
