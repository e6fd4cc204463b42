using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Abstract base class for <see cref="ISsiMultiTargetSearch"/>.
    /// </summary>
    public abstract class SsiMultiTargetSearchBase : ISsiMultiTargetSearch
    {
        #region Events

        /// <summary>
        /// Indicates that search routine changed the state.
        /// </summary>
        public virtual event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        /// <summary>
        /// Private, so derived classes raise this event only by assigning SearchState.
        /// </summary>
        private void OnSearchStateChanged(object sender, SearchStateChangedEventArgs e)
        {
            SearchStateChanged?.Invoke(sender,e);
        }

        /// <summary>
        /// Indicates search observations.
        /// </summary>
        public virtual event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        /// <summary>
        /// Triggers the event <see cref="NewSearchObservations"/>.
        /// </summary>
        /// <param name="e">The <see cref="SearchObservationsEventArgs"/> to send.</param>
        protected virtual void OnNewSearchObservations(SearchObservationsEventArgs e)
        {
            // Copies the delegate first so a handler removed on another thread between the check
            // and the call cannot cause a null invocation.
            EventHandler<SearchObservationsEventArgs> handler = NewSearchObservations;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Indicates search progess.
        /// </summary>
        public virtual event EventHandler<SearchProgressEventArgs> NewSearchProgress;

        /// <summary>
        /// Triggers the event <see cref="NewSearchProgress"/>.
        /// </summary>
        /// <param name="e">The <see cref="SearchProgressEventArgs"/> to send.</param>
        protected virtual void OnNewSearchProgress(SearchProgressEventArgs e)
        {
            // Local copy for the same reason as in OnNewSearchObservations.
            EventHandler<SearchProgressEventArgs> handler = NewSearchProgress;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        /// <summary>
        /// Gets the list of supported SearchParameterTypes
        /// </summary>
        protected abstract IEnumerable<SearchParameterType> SupportedTypes { get; }

        /// <summary>
        /// Creates a searchParameter
        /// </summary>
        /// <param name="parameterType"></param>
        /// <returns></returns>
        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        /// <summary>
        /// Method implementation of <see cref="ISsiMultiTargetSearch.Search"/>.
        /// </summary>
        public abstract void Search(IEnumerable<ISearchParameter> parameter);

        /// <summary>
        /// Method implementation of <see cref="ISsiMultiTargetSearch.CancelSearch"/>.
        /// </summary>
        public abstract void CancelSearch();

        #region implementation of ISsiInterface
        /// <summary>
        /// Constructor.
        /// </summary>
        protected SsiMultiTargetSearchBase()
        {
            // Set through the field, not the property, so constructing an instance raises no
            // state-change event.
            _searchState = SearchState.NotSearching;
        }

        /// <summary>
        /// Gets/sets the current <see cref="ISsiMultiTargetSearch.SearchState"/>.
        /// </summary>
        public Brimeto.Ssi.Interfaces.TotalStation.Search.SearchState SearchState
        {
            get { return _searchState; }
            // Every assignment raises SearchStateChanged, even when the new state equals the old
            // one; the field is updated before handlers run so they read the new state.
            protected set { _searchState = value; OnSearchStateChanged(this, new SearchStateChangedEventArgs(value)); }
        }

        private SearchState _searchState;

        /// <summary>
        /// Returns an IEnumerable of instances of <see cref="SearchParameterType"/>.
        /// </summary>
        /// <returns>A list containing all supported types of <see cref="ISearchParameter"/></returns>
        public virtual IEnumerable<SearchParameterType> ListSupportedParameterTypes()
        {
            // Returns the derived class's sequence as is; callers see whatever it contains,
            // including duplicates.
            return SupportedTypes;
        }

        /// <summary>
        /// Checks if an <see cref="ISearchParameter"/> of type <see cref="SearchParameterType"/> is supported.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public virtual bool IsSupported(SearchParameterType type)
        {
            // Re-enumerates SupportedTypes on each call, so its getter should be cheap.
            return (SupportedTypes.Contains(type));
        }

        /// <summary>
        /// Asynchronous implementation of <see cref="ISsiMultiTargetSearch.Search"/>.
        /// </summary>
        public virtual IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback, object state)
        {
            // Runs Search through AsyncHelper; exceptions from Search surface through
            // AsyncHelper.EndMethod in EndSearch.
            return AsyncHelper.BeginMethod<IEnumerable<ISearchParameter>>(Search, parameter, callback, state);
        }

        /// <summary>
        /// Asynchronous implementation of <see cref="ISsiMultiTargetSearch.Search"/>.
        /// </summary>
        public virtual IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback)
        {
            return BeginSearch(parameter, callback, null);
        }

        /// <summary>
        /// Asynchronous implementation of <see cref="ISsiMultiTargetSearch.Search"/>.
        /// </summary>
        /// <param name="asyncResult"></param>
        public virtual void EndSearch(IAsyncResult asyncResult)
        {
            // Must receive the result returned by the matching BeginSearch.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Asynchronous implementation of <see cref="ISsiMultiTargetSearch.CancelSearch"/>.
        /// </summary>
        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback, object state)
        {
            // Cancel runs through the same helper as Search, so it can be started while a search
            // is in progress.
            return AsyncHelper.BeginMethod(CancelSearch, callback, state);
        }

        /// <summary>
        /// Asynchronous implementation of <see cref="ISsiMultiTargetSearch.CancelSearch"/>.
        /// </summary>
        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback)
        {
            return BeginCancelSearch(callback, null);
        }

        /// <summary>
        /// Asynchronous implementation of <see cref="ISsiMultiTargetSearch.CancelSearch"/>.
        /// </summary>
        /// <param name="asyncResult"></param>
        public virtual void EndCancelSearch(IAsyncResult asyncResult)
        {
            // Must receive the result returned by the matching BeginCancelSearch.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Gets the <see cref="InterfaceTypeTotalStation">InterfaceType</see> of the interface.
        /// </summary>
        /// <value>The <see cref="InterfaceTypeTotalStation">InterfaceType</see>.</value>
        public Brimeto.Ssi.InterfaceType InterfaceType
        {
            get
            {
                // Fixed for all derived classes; the property is not virtual.
                return InterfaceTypeTotalStation.MultiTargetSearch;
            }
        }

        #endregion //implementation of ISsiInterface
    }
}
