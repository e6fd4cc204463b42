/*
 * Holds a search view parameter whose type is always View. It starts at the given view, and its
 * setter stores any value unchecked.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    public class SearchParameterView : ISearchParameterView
    {
        private SearchView _view;

        public SearchParameterView(SearchView defaultView)
        {
            _view = defaultView;
        }

        public SearchParameterType Type
        {
            get { return SearchParameterType.View; }
        }

        public virtual SearchView View
        {
            get { return _view; }
            set { _view = value; }
        }
    }
}
