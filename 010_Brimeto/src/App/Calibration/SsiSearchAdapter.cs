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
    using Brimeto.Ssi.Interfaces.TotalStation.Search;
    using Brimeto.Ssi.Interfaces.TotalStation.Targets;

    /// <summary>
    /// The search feature over the native search interface; its state events come from the
    /// instrument.
    /// </summary>
    internal class SsiSearchAdapter : SsiSearchBase
    {
        private readonly ProxySensor _sensor;
        private readonly ISsiSearchProxy _proxy;
        private readonly ListenerBridgeContainer<SearchStateChangedEventArgs, SearchStateChangedListener> _stateChanged;

        public SsiSearchAdapter(ProxySensor sensor, ISsiInterfaceProxy serviceImpl)
        {
            _sensor = sensor;
            CheckConnected();
            _proxy = ISsiSearchProxy.getSsiSearch(serviceImpl);
            _stateChanged = new ListenerBridgeContainer<SearchStateChangedEventArgs, SearchStateChangedListener>(_sensor,
                listener => _proxy.addSearchStateChangedListener(listener),
                listener => _proxy.removeSearchStateChangedListener(listener));
        }

        public override event EventHandler<SearchStateChangedEventArgs> SearchStateChanged
        {
            add { _stateChanged.Add(value); }
            remove { _stateChanged.Remove(value); }
        }

        public override SearchState SearchState
        {
            get
            {
                CheckConnected();
                return (SearchState)_proxy.getSearchState();
            }
        }

        public override IEnumerable<SearchParameterType> ListSupportedParameterTypes()
        {
            CheckConnected();
            return _proxy.listSupportedParameterTypes().Select(type => SearchParameterMapper.TypeMap.Map.MapValueToKey(type)).ToArray();
        }

        public override ISearchParameter CreateParameter(SearchParameterType parameterType)
        {
            CheckConnected();
            using (ISearchParameterProxy parameter = _proxy.createParameter(SearchParameterMapper.TypeMap.Map.MapKeyToValue(parameterType)))
            {
                return SearchParameterMapper.MapFromProxy(parameter);
            }
        }

        public override bool IsTargetSupported(ITarget target)
        {
            CheckConnected();
            var targetImpl = target as IProxyObjectHolder<ITargetProxy>;
            if (targetImpl == null)
                throw new ArgumentException("Unknown Target subclass", "target");
            return _proxy.isTargetSupported(targetImpl.ProxyObject);
        }

        public override void Search(ISearchParameter parameter)
        {
            CheckConnected();
            using (ISearchParameterProxy parameterProxy = SearchParameterMapper.MapToProxy(parameter, _proxy.createParameter))
            {
                _proxy.search(parameterProxy);
            }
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
