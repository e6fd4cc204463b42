using System;
using System.Collections.Generic;

namespace SensorDriver
{
    /// <summary>
    /// A container that allows classes to implement the event invoker snippet, 
    ///     that just provides a handler to invoke a specific action once.
    /// </summary>
    /// <typeparam name="TEventArgs">The type of the event arguments.</typeparam>
    internal class SubscriptionRegistry<T, TEventArgs> where TEventArgs : EventArgs
    {
        /// <summary>
        /// The subscribe action
        /// </summary>
        private readonly Action<EventHandler<TEventArgs>> subscribeAction;

        /// <summary>
        /// The unsubscribe action
        /// </summary>
        private readonly Action<EventHandler<TEventArgs>> unsubscribeAction;

        /// <summary>
        /// The invoke action
        /// </summary>
        private readonly Action<T, TEventArgs> invokeAction;

        /// <summary>
        /// keeps track of each event subscriber
        /// </summary>
        private readonly Dictionary<T, Subscriber> listeners = new Dictionary<T, Subscriber>();

        /// <summary>Initializes a new instance of the <see cref="SubscriptionRegistry{T, TEventArgs}"/> class.</summary>
        /// <param name="subscribeAction">The subscribe action.</param>
        /// <param name="unsubscribeAction">The unsubscribe action.</param>
        /// <param name="invokeAction">The invoke action.</param>
        public SubscriptionRegistry(Action<EventHandler<TEventArgs>> subscribeAction, Action<EventHandler<TEventArgs>> unsubscribeAction, Action<T, TEventArgs> invokeAction)
        {
            this.subscribeAction = subscribeAction;
            this.unsubscribeAction = unsubscribeAction;
            this.invokeAction = invokeAction;
        }

        /// <summary>For each unique Subscriber, subscribe once.</summary>
        /// <param name="subscriber">The subscriber.</param>
        public void Subscribe(T subscriber)
        {
            // The first Subscribe for a key attaches one handler to the source event; later calls
            // only raise the count.
            if (!listeners.ContainsKey(subscriber))
            {
                Subscriber wrapper = new Subscriber(subscriber, invokeEvent);
                // The delegate is bound to this wrapper's Raise, so unsubscribing later with a new
                // delegate for the same wrapper and method matches it and detaches it.
                subscribeAction(new EventHandler<TEventArgs>(wrapper.Raise));
                listeners.Add(subscriber, wrapper);
            }
            else
                listeners[subscriber].RefCount++;
        }

        /// <summary>
        /// Forwards a raised event to the invoke action with the subscriber's key.
        /// </summary>
        /// <param name="arg1">The subscriber wrapper.</param>
        /// <param name="arg2">The event arguments.</param>
        private void invokeEvent(Subscriber arg1, TEventArgs arg2)
        {
            // The raised event is forwarded with the subscriber key instead of the original
            // sender.
            invokeAction(arg1.Key, arg2);
        }

        /// <summary>For a given unique subscriber, unsubscribe upon the last subscriber request.</summary>
        /// <param name="subscriber">The subscriber.</param>
        public void Unsubscribe(T subscriber)
        {
            if (listeners.ContainsKey(subscriber))
            {
                // The count starts at 0 on the first subscription, so it goes below zero only on
                // the call that matches it. Example: two Subscribe calls give a count of 1, the
                // first Unsubscribe leaves 0 and the second gives -1, which detaches.
                listeners[subscriber].RefCount--;
                if (listeners[subscriber].RefCount < 0)
                {
                    unsubscribeAction(new EventHandler<TEventArgs>(listeners[subscriber].Raise));
                    // An Unsubscribe for an unknown key does nothing.
                    listeners.Remove(subscriber);
                }
            }
        }

        /// <summary>
        /// Wrapper for each Subscriber
        /// </summary>
        private class Subscriber
        {
            /// <summary>
            /// The vendor
            /// </summary>
            private readonly T vendor;

            /// <summary>
            /// The callback
            /// </summary>
            private readonly Action<Subscriber /*this*/, TEventArgs> callback;

            /// <summary>
            /// The CNT
            /// </summary>
            private int cnt;

            /// <summary>Initializes a new instance of the <see cref="Subscriber"/> class.</summary>
            /// <param name="vendor">The vendor.</param>
            /// <param name="callback">The callback.</param>
            public Subscriber(T vendor, Action<Subscriber, TEventArgs> callback)
            {
                this.vendor = vendor;
                this.callback = callback;
            }

            /// <summary>
            /// Gets the vendor.
            /// </summary>
            /// <value>
            /// The vendor.
            /// </value>
            public T Key
            {
                get { return vendor; }
            }

            /// <summary>
            /// Invokes the specified vendor.
            /// </summary>
            /// <param name="vendor">The vendor.</param>
            /// <param name="eventArgs">The event arguments instance containing the event data.</param>
            public void Raise(object vendor, TEventArgs eventArgs)
            {
                callback(this, eventArgs);
            }

            /// <summary>
            /// Gets or sets the count.
            /// </summary>
            /// <value>
            /// The count.
            /// </value>
            public int RefCount
            {
                // This holds the number of extra subscriptions beyond the first, not the total
                // number of subscribers.
                get
                {
                    return cnt;
                }
                set
                {
                    cnt = value;
                }
            }
        }
    }
}
