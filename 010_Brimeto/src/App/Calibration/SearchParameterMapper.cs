namespace App.Calibration
{
    using System;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.TotalStation.Search;

    /// <summary>
    /// Moves search parameters between the managed classes and the native ones, for the search and
    /// the multi-target search. The mode, view and target-mode enums have the proxy enums' order.
    /// </summary>
    internal static class SearchParameterMapper
    {
        internal class TypeMap : MappingTable<TypeMap, SearchParameterType, SearchParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(SearchParameterType.RelativeAngles, SearchParameterTypeProxy.SPT_RelativeAngles);
                Add(SearchParameterType.HorizontalAngle, SearchParameterTypeProxy.SPT_HorizontalAngle);
                Add(SearchParameterType.AbsoluteAngles, SearchParameterTypeProxy.SPT_AbsoluteAngles);
                Add(SearchParameterType.Mode, SearchParameterTypeProxy.SPT_SearchMode);
                Add(SearchParameterType.View, SearchParameterTypeProxy.SPT_SearchView);
                Add(SearchParameterType.TargetMode, SearchParameterTypeProxy.SPT_TargetMode);
            }
        }

        /// <summary>
        /// A managed parameter with the native one's limits and values.
        /// </summary>
        public static ISearchParameter MapFromProxy(ISearchParameterProxy proxy)
        {
            switch (proxy.getSearchParameterType())
            {
                case SearchParameterTypeProxy.SPT_RelativeAngles:
                    var relative = ISearchParameterProxy.getSearchParameterRelativeAngles(proxy);
                    return new SearchParameterRelativeAngles(relative.getVerticalAngleMinimum(), relative.getVerticalAngleMaximum(),
                        relative.getHorizontalAngleMinimum(), relative.getHorizontalAngleMaximum())
                        { HorizontalAngle = relative.getHorizontalAngle(), VerticalAngle = relative.getVerticalAngle() };
                case SearchParameterTypeProxy.SPT_HorizontalAngle:
                    var horizontal = ISearchParameterProxy.getSearchParameterHorizontalAngle(proxy);
                    return new SearchParameterHorizontalAngle(horizontal.getHorizontalAngleMinimum(), horizontal.getHorizontalAngleMaximum())
                        { HorizontalAngle = horizontal.getHorizontalAngle() };
                case SearchParameterTypeProxy.SPT_AbsoluteAngles:
                    var absolute = ISearchParameterProxy.getSearchParameterAbsoluteAngles(proxy);
                    return new SearchParameterAbsoluteAngles(absolute.getHorizontalStartAngle(), absolute.getHorizontalStopAngle(), absolute.getVerticalAngle());
                case SearchParameterTypeProxy.SPT_SearchMode:
                    return new SearchParameterMode((SearchMode)ISearchParameterProxy.getSearchParameterMode(proxy).getSearchMode());
                case SearchParameterTypeProxy.SPT_SearchView:
                    return new SearchParameterView((SearchView)ISearchParameterProxy.getSearchParameterView(proxy).getSearchView());
                default:
                    return new SearchParameterTargetMode((TargetMode)ISearchParameterProxy.getSearchParameterTargetMode(proxy).getTargetMode());
            }
        }

        /// <summary>
        /// A native parameter of the managed one's kind, made by create, holding its values.
        /// </summary>
        public static ISearchParameterProxy MapToProxy(ISearchParameter parameter, Func<SearchParameterTypeProxy, ISearchParameterProxy> create)
        {
            if (parameter == null)
                throw new ArgumentNullException("parameter");
            ISearchParameterProxy proxy = create(TypeMap.Map.MapKeyToValue(parameter.Type));
            switch (parameter)
            {
                case ISearchParameterRelativeAngles relative:
                    var relativeProxy = ISearchParameterProxy.getSearchParameterRelativeAngles(proxy);
                    relativeProxy.setHorizontalAngle(relative.HorizontalAngle);
                    relativeProxy.setVerticalAngle(relative.VerticalAngle);
                    break;
                case ISearchParameterHorizontalAngle horizontal:
                    ISearchParameterProxy.getSearchParameterHorizontalAngle(proxy).setHorizontalAngle(horizontal.HorizontalAngle);
                    break;
                case ISearchParameterAbsoluteAngles absolute:
                    var absoluteProxy = ISearchParameterProxy.getSearchParameterAbsoluteAngles(proxy);
                    absoluteProxy.setHorizontalStartAngle(absolute.HorizontalStartAngle);
                    absoluteProxy.setHorizontalStopAngle(absolute.HorizontalStopAngle);
                    absoluteProxy.setVerticalAngle(absolute.VerticalAngle);
                    break;
                case ISearchParameterMode mode:
                    ISearchParameterProxy.getSearchParameterMode(proxy).setSearchMode((SearchModeProxy)mode.Mode);
                    break;
                case ISearchParameterView view:
                    ISearchParameterProxy.getSearchParameterView(proxy).setSearchView((SearchViewProxy)view.View);
                    break;
                case ISearchParameterTargetMode targetMode:
                    ISearchParameterProxy.getSearchParameterTargetMode(proxy).setTargetMode((TargetModeProxy)targetMode.TargetMode);
                    break;
            }
            return proxy;
        }
    }
}
