/*
 * Holds a search mode parameter that reports its type as Mode. It starts at the mode passed in and
 * later accepts any value without checks.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    public class SearchParameterMode : ISearchParameterMode
    {
        private SearchMode _mode;

        public SearchParameterMode(SearchMode defaultSearchMode)
        {
            _mode = defaultSearchMode;
        }

        public SearchParameterType Type
        {
            get { return SearchParameterType.Mode; }
        }

        public virtual SearchMode Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }
    }
}
