using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Searches for the current target.
    /// </summary>
    public interface ISsiSearch : ISsiInterface
    {
        /// <summary>
        /// Raised when <see cref="SearchState"/> changes.
        /// </summary>
        event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        /// <summary>
        /// Raised with the observations of a target found, where the driver reports them; a search
        /// through a native driver's proxy raises none.
        /// </summary>
        event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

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

        /// <summary>
        /// Returns true if the search can find <paramref name="target"/>.
        /// </summary>
        bool IsTargetSupported(ITarget target);

        void Search(ISearchParameter parameter);
        IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback, object state);
        IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback);
        void EndSearch(IAsyncResult asyncResult);

        void CancelSearch();
        IAsyncResult BeginCancelSearch(AsyncCallback callback, object state);
        IAsyncResult BeginCancelSearch(AsyncCallback callback);
        void EndCancelSearch(IAsyncResult asyncResult);
    }
}
