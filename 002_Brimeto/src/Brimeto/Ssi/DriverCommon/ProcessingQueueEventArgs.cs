using System;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Carries one item of a <see cref="ProcessingQueue{T}"/> to its handlers.
    /// </summary>
    public class ProcessingQueueEventArgs<T> : EventArgs
    {
        public ProcessingQueueEventArgs(T work)
        {
            Work = work;
        }

        public T Work { get; private set; }
    }
}
