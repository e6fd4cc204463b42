using System;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// The two-event form of <see cref="IListenerBridge{TEventArgs}"/>.
    /// </summary>
    public interface IListenerBridge2<TEventArgs1, TEventArgs2>
        where TEventArgs1 : EventArgs
        where TEventArgs2 : EventArgs
    {
        IEventInvokeQueue2<TEventArgs1, TEventArgs2> EventInvokeQueue { get; set; }

        EventHandler<TEventArgs1> EventHandler1 { get; set; }

        EventHandler<TEventArgs2> EventHandler2 { get; set; }
    }
}
