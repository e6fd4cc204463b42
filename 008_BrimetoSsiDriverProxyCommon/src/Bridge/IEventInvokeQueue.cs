using System;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Receives the events a listener bridge translates from native callbacks and raises them.
    /// </summary>
    public interface IEventInvokeQueue<TEventArgs> where TEventArgs : EventArgs
    {
        /// <summary>Queues the event; it is raised later on a worker thread.</summary>
        void Enqueue(TEventArgs item);

        /// <summary>Raises the event at once on the calling thread.</summary>
        void InvokeEvent(TEventArgs args);

        SensorBase Sensor { get; }
    }
}
