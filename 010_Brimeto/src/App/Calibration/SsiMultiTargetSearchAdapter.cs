namespace App.Calibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Observations;
    using Brimeto.Ssi.Interfaces.TotalStation.Search;

    /// <summary>
    /// The multi-target search over the native interface: one search over several parameters, with
    /// the state, the observations of each target found and the progress as events.
    /// </summary>
    internal class SsiMultiTargetSearchAdapter : SsiMultiTargetSearchBase
    {
        private class ObservationsListener : ISearchObservationsListenerProxy, IListenerBridge<SearchObservationsEventArgs>
        {
            public override void observationSearch(SearchObservationsEventProxy arg0)
            {
                var queue = EventInvokeQueue;
                if (queue != null)
                    queue.Enqueue(new SearchObservationsEventArgs(ObservationContainerAdapter.MapFromPrivateImplementationObjectToSsiObject(arg0.getObservation())));
            }

            public IEventInvokeQueue<SearchObservationsEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<SearchObservationsEventArgs> EventHandler { get; set; }
        }

        private class ProgressListener : ISearchProgressListenerProxy, IListenerBridge<SearchProgressEventArgs>
        {
            public override void searchProgressChanged(SearchProgressEventProxy arg0)
            {
                var queue = EventInvokeQueue;
                if (queue != null)
                    queue.Enqueue(new SearchProgressEventArgs(arg0.getSearchProgress()));
            }

            public IEventInvokeQueue<SearchProgressEventArgs> EventInvokeQueue { get; set; }

            public EventHandler<SearchProgressEventArgs> EventHandler { get; set; }
        }

        private readonly ProxySensor _sensor;
        private readonly ISsiMultiTargetSearchProxy _proxy;
        private readonly ListenerBridgeContainer<SearchStateChangedEventArgs, SearchStateChangedListener> _stateChanged;
        private readonly ListenerBridgeContainer<SearchObservationsEventArgs, ObservationsListener> _observations;
        private readonly ListenerBridgeContainer<SearchProgressEventArgs, ProgressListener> _progress;

        public SsiMultiTargetSearchAdapter(ProxySensor sensor, ISsiInterfaceProxy serviceImpl)
        {
            _sensor = sensor;
            CheckConnected();
            _proxy = ISsiMultiTargetSearchProxy.getSsiMultiTargetSearch(serviceImpl);
            _stateChanged = new ListenerBridgeContainer<SearchStateChangedEventArgs, SearchStateChangedListener>(_sensor,
                listener => _proxy.addSearchStateChangedListener(listener), listener => _proxy.removeSearchStateChangedListener(listener));
            _observations = new ListenerBridgeContainer<SearchObservationsEventArgs, ObservationsListener>(_sensor,
                listener => _proxy.addSearchObservationsListener(listener), listener => _proxy.removeSearchObservationsListener(listener));
            _progress = new ListenerBridgeContainer<SearchProgressEventArgs, ProgressListener>(_sensor,
                listener => _proxy.addSearchProgressListener(listener), listener => _proxy.removeSearchProgressListener(listener));
        }

        public override event EventHandler<SearchStateChangedEventArgs> SearchStateChanged
        {
            add { _stateChanged.Add(value); }
            remove { _stateChanged.Remove(value); }
        }

        public override event EventHandler<SearchObservationsEventArgs> NewSearchObservations
        {
            add { _observations.Add(value); }
            remove { _observations.Remove(value); }
        }

        public override event EventHandler<SearchProgressEventArgs> NewSearchProgress
        {
            add { _progress.Add(value); }
            remove { _progress.Remove(value); }
        }

        protected override IEnumerable<SearchParameterType> SupportedTypes
        {
            get
            {
                CheckConnected();
                return _proxy.listSupportedSearchParameterTypes().Select(type => SearchParameterMapper.TypeMap.Map.MapValueToKey(type)).ToArray();
            }
        }

        public override ISearchParameter CreateParameter(SearchParameterType parameterType)
        {
            CheckConnected();
            using (ISearchParameterProxy parameter = _proxy.createParameter(SearchParameterMapper.TypeMap.Map.MapKeyToValue(parameterType)))
            {
                return SearchParameterMapper.MapFromProxy(parameter);
            }
        }

        public override void Search(IEnumerable<ISearchParameter> parameter)
        {
            if (parameter == null)
                throw new ArgumentNullException("parameter");
            CheckConnected();
            ISearchParameterProxy[] parameterProxies = parameter.Select(p => SearchParameterMapper.MapToProxy(p, _proxy.createParameter)).ToArray();
            using (var vector = new SearchParameterVector())
            {
                foreach (ISearchParameterProxy parameterProxy in parameterProxies)
                    vector.Add(parameterProxy);
                // The state property follows the search; the events come from the instrument.
                SearchState = SearchState.Scanning;
                try
                {
                    _proxy.search(vector);
                }
                finally
                {
                    SearchState = SearchState.NotSearching;
                }
            }
            foreach (ISearchParameterProxy parameterProxy in parameterProxies)
                parameterProxy.Dispose();
        }

        public override void CancelSearch()
        {
            CheckConnected();
            _proxy.cancelSearch();
        }

        private void CheckConnected()
        {
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
        }
    }
}
