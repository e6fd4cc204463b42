using System;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// The two-event form of <see cref="IEventInvokeQueue{TEventArgs}"/>.
    /// </summary>
    public interface IEventInvokeQueue2<TEventArgs1, TEventArgs2>
        where TEventArgs1 : EventArgs
        where TEventArgs2 : EventArgs
    {
        void Enqueue(TEventArgs1 item);

        void InvokeEvent(TEventArgs1 args);

        void Enqueue(TEventArgs2 item);

        void InvokeEvent(TEventArgs2 args);

        SensorBase Sensor { get; }
    }
}
