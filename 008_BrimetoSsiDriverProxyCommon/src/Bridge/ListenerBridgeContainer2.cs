using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{

    /// <summary>
    /// A container that allows classes to implement the listener bridge interface, 
    ///     that just provides a list of listeners.
    ///     This class is be used (per event) to implement: IEventInvokeQueue, and manage its
    ///     List of listeners.
    ///     
    /// </summary>
    /// <typeparam name="TEventArgs1"></typeparam>
    public class ListenerBridgeContainer2<TEventArgs1, TEventArgs2, TListener> : IEventInvokeQueue2<TEventArgs1, TEventArgs2>, IDisposable
        where TEventArgs1 : EventArgs
        where TEventArgs2 : EventArgs
        where TListener : class, IListenerBridge2<TEventArgs1, TEventArgs2>
    {
        /// <summary>
        /// The sensor
        /// </summary>
        private readonly SensorBase sensor;

        /// <summary>
        /// The add action
        /// </summary>
        private readonly Action<TListener> addAction;

        /// <summary>
        /// The remove action
        /// </summary>
        private readonly Action<TListener> removeAction;

        /// <summary>
        /// The disposed
        /// </summary>
        private bool disposed;

        /// <summary>
        /// The listeners
        /// </summary>
        private readonly List<TListener> listeners = new List<TListener>();

        /// <summary>
        /// The event1 arguments queue
        /// </summary>
        private BlockingCollection<TEventArgs1> eventArgsQueue1;

        /// <summary>
        /// The event2 arguments queue
        /// </summary>
        private BlockingCollection<TEventArgs2> eventArgsQueue2;

        /// <summary>
        /// private lock object for the event1Args queue
        /// </summary>
        private object lockObject1 = new object(); 

        /// <summary>
        /// private lock object for the event2Args queue
        /// </summary>
        private object lockObject2 = new object();

        /// <summary>Initializes a new instance of the <see cref="ListenerBridgeContainer2{TEventArgs1, TEventArgs2, TListener}"/> class.</summary>
        /// <param name="sensorBase">The sensor base.</param>
        /// <param name="addAction">The add action.</param>
        /// <param name="removeAction">The remove action.</param>
        public ListenerBridgeContainer2(SensorBase sensorBase, Action<TListener> addAction, Action<TListener> removeAction)
        {
            sensor = sensorBase;
            this.addAction = addAction;
            this.removeAction = removeAction;
        }

        /// <summary>
        /// Gets or sets the event args queue.
        /// </summary>
        /// <value>
        /// The event args queue.
        /// </value>
        private BlockingCollection<TEventArgs1> eventArgqueue1
        {
            get
            {
                if (eventArgsQueue1 == null)
                    eventArgsQueue1 = new BlockingCollection<TEventArgs1>(new ConcurrentQueue<TEventArgs1>());
                return eventArgsQueue1;
            }
            set
            {
                eventArgsQueue1 = value;
            }
        }

        /// <summary>
        /// second event args queue.
        /// </summary>
        /// <value>
        /// The event args queue.
        /// </value>
        private BlockingCollection<TEventArgs2> eventArgqueue2
        {
            get
            {
                if (eventArgsQueue2 == null)
                    eventArgsQueue2 = new BlockingCollection<TEventArgs2>(new ConcurrentQueue<TEventArgs2>());
                return eventArgsQueue2;
            }
            set
            {
                eventArgsQueue2 = value;
            }
        }

        /// <summary>Enqueues the specified item.</summary>
        /// <param name="item">The item.</param>
        public void Enqueue(TEventArgs1 item)
        {
            try
            {
                // The item is added before the worker is queued, so every worker finds at least
                // one item unless another worker already drained it.
                eventArgqueue1.Add(item);
                // The queue is captured in a local because Remove sets the field to null; the
                // worker keeps using the instance it was queued for.
                var queue = eventArgqueue1;
                // One work item is queued per event, but the lock lets only one worker drain at a
                // time, so delivery stays first in, first out.
                ThreadPool.QueueUserWorkItem(data =>
                {
                    // a thread safe Queue
                    if (!queue.IsCompleted)
                        try
                        {
                            // A second worker blocks here until the first one finishes draining;
                            // it then enumerates whatever is left.
                            lock (lockObject1)
                            {
                                // access one by one data in the Queue in the order of first in first out
                                TEventArgs1 dataItem;
                                while (queue.TryTake(out dataItem))
                                {
                                    // TryTake returns false once the queue is empty, so the
                                    // draining worker then releases the lock and its pool thread.
                                    InvokeEvent(dataItem);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Once the queue is completed, exceptions are treated as part of
                            // shutdown and are not logged.
                            if (!queue.IsCompleted)
                            {
                                sensor.ErrorLog(string.Format("ListenerBridgeContainer<{0}, {1}>", typeof(TEventArgs1).FullName, typeof(TListener).FullName), ex,
                                    "Error Accessing EventArgs Queue");
                            }
                        }
                });
            }
            catch (Exception ex)
            {
                sensor.ErrorLog(string.Format("EventHandler<{0}>", typeof(TEventArgs1).FullName), ex, string.Format("Adding {0} to Queue", typeof(TEventArgs1).FullName));
                // Add throws InvalidOperationException after CompleteAdding; that failure is
                // logged and also reported to the shared exception notifier.
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, ex);
            }
        }

        /// <summary>Invokes the event.</summary>
        /// <param name="args">The arguments.</param>
        public void InvokeEvent(TEventArgs1 args)
        {
            try
            {
                // GetListener throws when no listener exists, and the catch below logs it, so an
                // event that arrives after removal is logged rather than delivered.
                IListenerBridge2<TEventArgs1, TEventArgs2> listenerBridge = GetListener();
                if (listenerBridge == null)
                    return;
                // The handler is copied into a local so a concurrent unsubscribe cannot null it
                // between the check and the call.
                EventHandler<TEventArgs1> eventHandler = listenerBridge.EventHandler1;
                if (eventHandler == null)
                    return;
                eventHandler(this, args);
            }
            catch (Exception ex)
            {
                sensor.ErrorLog(string.Format("EventHandler<{0}>", typeof(TEventArgs1).FullName), ex, typeof(TEventArgs1).FullName);
            }
        }

        /// <summary>Enqueues the specified item.</summary>
        /// <param name="item">The item.</param>
        public void Enqueue(TEventArgs2 item)
        {
            try
            {
                // Same rules as the first queue; the two queues use separate locks, so the two
                // event types drain independently and are not ordered relative to each other.
                eventArgqueue2.Add(item);
                var queue = eventArgqueue2;
                ThreadPool.QueueUserWorkItem(data =>
                {
                    // a thread safe Queue
                    if (!queue.IsCompleted)
                        try
                        {
                            lock (lockObject2)
                            {
                                // access one by one data in the Queue in the order of first in first out
                                TEventArgs2 dataItem;
                                while (queue.TryTake(out dataItem))
                                {
                                    InvokeEvent(dataItem);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            if (!queue.IsCompleted)
                            {
                                sensor.ErrorLog(string.Format("ListenerBridgeContainer<{0}, {1}>", typeof(TEventArgs2).FullName, typeof(TListener).FullName), ex,
                                    "Error Accessing EventArgs Queue");
                            }
                        }
                });
            }
            catch (Exception ex)
            {
                sensor.ErrorLog(string.Format("EventHandler<{0}>", typeof(TEventArgs2).FullName), ex, string.Format("Adding {0} to Queue", typeof(TEventArgs2).FullName));
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, ex);
            }
        }

        /// <summary>Invokes the event.</summary>
        /// <param name="args">The arguments.</param>
        public void InvokeEvent(TEventArgs2 args)
        {
            try
            {
                IListenerBridge2<TEventArgs1, TEventArgs2> listenerBridge = GetListener();
                if (listenerBridge == null)
                    return;
                EventHandler<TEventArgs2> eventHandler = listenerBridge.EventHandler2;
                if (eventHandler == null)
                    return;
                eventHandler(this, args);
            }
            catch (Exception ex)
            {
                sensor.ErrorLog(string.Format("EventHandler<{0}>", typeof(TEventArgs2).FullName), ex, typeof(TEventArgs2).FullName);
            }
        }

        /// <summary>
        /// Gets the sensor.
        /// </summary>
        /// <value>
        /// The sensor.
        /// </value>
        public SensorBase Sensor
        {
            get { return sensor; }
        }

        /// <summary>Creates and adds the listener when none has been added yet.</summary>
        private void Add()
        {
            // Only one listener is ever created; later calls do nothing while it exists.
            if (listeners.Count != 0)
                return;
            // TListener needs a public parameterless constructor; without one this throws
            // ArgumentException.
            var constructor = typeof(TListener).GetConstructor(Type.EmptyTypes);
            if (constructor == null)
                throw new ArgumentException("Invalid Listener");
            TListener listener = (TListener)constructor.Invoke(new object[0]);
            // The listener is linked back to this container before addAction publishes it, so it
            // can enqueue events from the moment it is registered.
            listener.EventInvokeQueue = this;
            listeners.Add(listener);
            addAction(listener);
        }

        /// <summary>
        /// Removes the listener once it has no event handlers left.
        /// </summary>
        private void Remove()
        {
            // If there is no listener this does nothing, so repeated calls are harmless.
            if (listeners.Count <= 0)
                return;
            var subscriptionProxyListener = listeners[0];
            // The listener stays while either handler is still attached; it is removed only when
            // both are null.
            if (subscriptionProxyListener.EventHandler1 != null)
                return;
            if (subscriptionProxyListener.EventHandler2 != null)
                return;
            removeAction(subscriptionProxyListener);
            listeners.Clear();
            // mark the queues as completed so that pending workers no longer invoke the event
            eventArgqueue1.CompleteAdding();
            // Clearing the field makes the lazy getter create a fresh queue if a listener is added
            // again later.
            eventArgqueue1 = null;
            eventArgqueue2.CompleteAdding();
            eventArgqueue2 = null;
        }

        /// <summary>
        /// Gets the listener.
        /// </summary>
        /// <returns></returns>
        public TListener GetListener()
        {
            TListener listener;
            // Locking the list keeps the count check and the read consistent; the Add and Remove
            // methods here do not take this lock.
            lock (listeners)
            {
                if (listeners.Count <= 0)
                    throw new ArgumentException("Invalid Listener");
                listener = listeners[0];
            }
            return listener;
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                // Handlers are cleared before removeAction so the listener delivers nothing more
                // once it is detached.
                foreach (TListener listener in listeners)
                {
                    listener.EventHandler1 = null;
                    listener.EventHandler2 = null;
                    removeAction(listener);
                }
                listeners.Clear();
                disposed = true;
            }
            GC.SuppressFinalize(this);
        }

    }
}
