namespace App.Calibration
{
    using System;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Search;

    /// <summary>
    /// Queues the search-state events of the search and the multi-target search; the state enums
    /// have the same order.
    /// </summary>
    internal class SearchStateChangedListener : ISearchStateChangedListenerProxy, IListenerBridge<SearchStateChangedEventArgs>
    {
        public override void searchStateChanged(SearchStateChangedEventProxy arg0)
        {
            var queue = EventInvokeQueue;
            if (queue != null)
                queue.Enqueue(new SearchStateChangedEventArgs((SearchState)arg0.getSearchState()));
        }

        public IEventInvokeQueue<SearchStateChangedEventArgs> EventInvokeQueue { get; set; }

        public EventHandler<SearchStateChangedEventArgs> EventHandler { get; set; }
    }
}
