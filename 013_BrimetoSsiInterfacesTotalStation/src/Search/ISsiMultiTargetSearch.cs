using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Searches for all targets in a region.
    /// </summary>
    public interface ISsiMultiTargetSearch : ISsiInterface
    {
        /// <summary>
        /// Raised when <see cref="SearchState"/> changes.
        /// </summary>
        event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        /// <summary>
        /// Raised with the observations of each target found.
        /// </summary>
        event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        /// <summary>
        /// Raised with the progress of the search.
        /// </summary>
        event EventHandler<SearchProgressEventArgs> NewSearchProgress;

        /// <summary>
        /// Gets the search state.
        /// </summary>
        SearchState SearchState { get; }

        IEnumerable<SearchParameterType> ListSupportedParameterTypes();
        bool IsSupported(SearchParameterType type);

        /// <summary>
        /// Creates a parameter of the given type with its default values.
        /// </summary>
        ISearchParameter CreateParameter(SearchParameterType parameterType);

        void Search(IEnumerable<ISearchParameter> parameter);
        IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback, object state);
        IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback);
        void EndSearch(IAsyncResult asyncResult);

        void CancelSearch();
        IAsyncResult BeginCancelSearch(AsyncCallback callback, object state);
        IAsyncResult BeginCancelSearch(AsyncCallback callback);
        void EndCancelSearch(IAsyncResult asyncResult);
    }
}
