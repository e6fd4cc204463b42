using System;
using System.Collections.Generic;
using System.Threading;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Hands queued items, in order, to <see cref="DoWork"/> on one pool thread at a time, so the
    /// thread that queues them never waits for the handlers.
    /// </summary>
    /// <typeparam name="T">The type of the queued items.</typeparam>
    public class ProcessingQueue<T>
    {
        private readonly Queue<T> _queue = new Queue<T>();
        private bool _working;

        /// <summary>
        /// Gets or sets the most items that may wait; when one more is queued, the oldest waiting
        /// item is dropped. Zero or less means no limit.
        /// </summary>
        public int MaxQueueSize { get; set; }

        /// <summary>
        /// Occurs for each item, on the worker thread.
        /// </summary>
        public event EventHandler<ProcessingQueueEventArgs<T>> DoWork;

        public void QueueForWork(T work)
        {
            lock (_queue)
            {
                _queue.Enqueue(work);
                while (MaxQueueSize > 0 && _queue.Count > MaxQueueSize)
                    _queue.Dequeue();
                if (_working)
                    return;
                _working = true;
            }
            ThreadPool.QueueUserWorkItem(_ => Process());
        }

        private void Process()
        {
            while (true)
            {
                T work;
                lock (_queue)
                {
                    if (_queue.Count == 0)
                    {
                        _working = false;
                        return;
                    }
                    work = _queue.Dequeue();
                }
                DoWork?.Invoke(this, new ProcessingQueueEventArgs<T>(work));
            }
        }
    }
}
