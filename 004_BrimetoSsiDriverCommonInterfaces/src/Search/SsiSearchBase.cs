using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Default implementation of the <see cref="ISsiSearch"/> interface.
    /// </summary>
    public abstract class SsiSearchBase : ISsiSearch
    {
        /// <summary>
        /// Backing field for SearchState; writing the field directly skips the SearchStateChanged
        /// event, so only the constructor does that.
        /// </summary>
        private SearchState _state;

        /// <summary>
        /// Creates an instance of the <see cref="SsiSearchBase"/> class.
        /// </summary>
        /// <seealso cref="SearchState.Scanning"/>
        protected SsiSearchBase()
        {
            // The initial state is set on the field, not the property, so no SearchStateChanged
            // event fires during construction, before any handler could be attached.
            _state = SearchState.Scanning;
        }

        /// <summary>
        /// Lists the supported <see cref="SearchParameterType">search parameter types</see>.
        /// </summary>
        /// <seealso cref="ISearchParameter"/>
        /// <seealso cref="SearchParameterType"/>
        public abstract IEnumerable<SearchParameterType> ListSupportedParameterTypes();

        /// <summary>
        /// Creates a <see cref="ISearchParameter"/> with the default parameters as defined by the <see cref="SearchParameterType">search parameter</see> implementation.
        /// </summary>
        /// <param name="parameterType">The type of <see cref="ISearchParameter">search parameter</see> to create.</param>
        /// <returns>A <see cref="ISearchParameter">search parameter</see> with default parameters.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="parameterType"/> is <c>null</c>.</exception>
        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        /// <summary>
        /// Returns <c>true</c> if the <see cref="ITarget">target</see> is supported; otherwise, <c>false</c>.
        /// </summary>
        /// <param name="target">The <see cref="ITarget">target</see> to check for supportability.</param>
        /// <returns><c>true</c> if <paramref name="target"/> is supported; otherwise, <c>false</c>.</returns>
        public abstract bool IsTargetSupported(ITarget target);

        /// <summary>
        /// Searches the field of view using the specified <paramref name="parameter">search parameters</paramref>.
        /// </summary>
        /// <param name="parameter">The <see cref="ISearchParameter">search parameters</see>.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="parameter"/> cannot be <c>null</c>.</exception>
        /// <exception cref="System.ArgumentException"><paramref name="parameter"/> doesn't specify a supported <see cref="SearchParameterType"/>.</exception>
        public abstract void Search(ISearchParameter parameter);

        /// <summary>
        /// Cancels the current search.
        /// </summary>
        public abstract void CancelSearch();

        /// <inheritdoc/>
        public virtual event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        /// <inheritdoc/>
        public virtual event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        /// <inheritdoc/>
        public virtual SearchState SearchState
        {
            get { return _state; }
            // Every assignment raises SearchStateChanged, even when the new value equals the
            // current one; subclasses set state through this setter to notify listeners.
            protected set
            {
                _state = value;
                // The event is raised after the field is updated, so a handler that reads
                // SearchState sees the new value.
                OnSearchStateChanged(new SearchStateChangedEventArgs(value));
            }
        }

        private void OnSearchStateChanged(SearchStateChangedEventArgs e)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            var handler = SearchStateChanged;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Raises the <see cref="NewSearchObservations"/> event.
        /// </summary>
        /// <param name="e">The event data.</param>
        /// <seealso cref="NewSearchObservations"/>
        /// <seealso cref="SearchObservationsEventArgs"/>
        protected virtual void OnNewSearchObservations(SearchObservationsEventArgs e)
        {
            // Same local copy as in OnSearchStateChanged, so unsubscribing concurrently cannot
            // null the delegate between check and call.
            var handler = NewSearchObservations;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Returns <c>true</c> if the search parameter type is supported; otherwise, <c>false</c>.
        /// </summary>
        /// <param name="type">The <see cref="SearchParameterType">search parameter</see> type.</param>
        /// <returns>
        /// <c>true</c> if the search parameter type is supported; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsSupported(SearchParameterType type)
        {
            // This calls the abstract list on every check, so its cost is whatever the subclass's
            // ListSupportedParameterTypes costs; an empty list makes every type unsupported.
            return ListSupportedParameterTypes().Contains(type);
        }

        /// <summary>
        /// Starts an asynchronous search operation using the specified <paramref name="parameter">search parameters</paramref>.
        /// </summary>
        /// <param name="parameter">The search parameters.</param>
        /// <param name="callback">The <see cref="AsyncCallback"/> method to use when the search operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult">IAsyncResult</see> that represents the asynchronous search.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="parameter"/> cannot be <c>null</c>.</exception>
        /// <exception cref="System.ArgumentException"><paramref name="parameter"/> doesn't specify a supported <see cref="SearchParameterType"/>.</exception>
        public virtual IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback, object state)
        {
            // Runs the synchronous Search through AsyncHelper, so argument exceptions from Search
            // surface from the matching EndSearch call.
            return AsyncHelper.BeginMethod<ISearchParameter>(Search, parameter, callback, state);
        }

        /// <summary>
        /// Starts an asynchronous search operation using the specified <paramref name="parameter">search parameters</paramref>.
        /// </summary>
        /// <param name="parameter">The search parameters.</param>
        /// <param name="callback">The <see cref="AsyncCallback"/> method to use when the search operation is complete.</param>
        /// <returns>An <see cref="IAsyncResult">IAsyncResult</see> that represents the asynchronous search.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="parameter"/> cannot be <c>null</c>.</exception>
        /// <exception cref="System.ArgumentException"><paramref name="parameter"/> doesn't specify a supported <see cref="SearchParameterType"/>.</exception>
        public virtual IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback)
        {
            // Passes a null state object; callers then cannot tell requests apart through
            // AsyncState.
            return BeginSearch(parameter, callback, null);
        }

        /// <summary>
        /// Ends an asynchronous search operation that was started with a call to the
        /// <see cref="BeginSearch(Brimeto.Ssi.Interfaces.TotalStation.Search.ISearchParameter,System.AsyncCallback)"/>
        /// methods.
        /// </summary>
        /// <param name="asyncResult">The <see cref="IAsyncResult">IAsyncResult</see> returned by a call to the <see cref="O:SsiSearch.BeginSearch()"/> method.</param>
        /// <seealso cref="BeginSearch(Brimeto.Ssi.Interfaces.TotalStation.Search.ISearchParameter,System.AsyncCallback)"/>
        public virtual void EndSearch(IAsyncResult asyncResult)
        {
            // Must receive the IAsyncResult from BeginSearch; exceptions thrown by Search are
            // raised here.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Starts an asynchronous call to cancel the search.
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback"/> method to use when the search operation is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>An <see cref="IAsyncResult">IAsyncResult</see> that represents the asynchronous search cancel.</returns>
        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback, object state)
        {
            // Runs the abstract CancelSearch asynchronously; its exceptions surface in
            // EndCancelSearch.
            return AsyncHelper.BeginMethod(CancelSearch, callback, state);
        }

        /// <summary>
        /// Starts an asynchronous call to cancel the search.
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback"/> method to use when the search operation is complete.</param>
        /// <returns>An <see cref="IAsyncResult">IAsyncResult</see> that represents the asynchronous search cancel.</returns>
        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback)
        {
            return BeginCancelSearch(callback, null);
        }

        /// <summary>
        /// Ends an asynchronous search cancel operation that was started with a call to the
        /// <see cref="BeginCancelSearch(System.AsyncCallback)"/>
        /// methods.
        /// </summary>
        /// <param name="asyncResult">The <see cref="IAsyncResult">IAsyncResult</see> returned by a call to the <see cref="BeginCancelSearch(System.AsyncCallback)"/> method.</param>
        /// <seealso cref="BeginCancelSearch(System.AsyncCallback)"/>
        public virtual void EndCancelSearch(IAsyncResult asyncResult)
        {
            // Must receive the IAsyncResult from BeginCancelSearch.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Gets the interface type.
        /// </summary>
        /// <value>The interface type.</value>
        public InterfaceType InterfaceType
        {
            // Fixed value that identifies this object as the Search interface of a total station.
            get { return InterfaceTypeTotalStation.Search; }
        }
    }
}
