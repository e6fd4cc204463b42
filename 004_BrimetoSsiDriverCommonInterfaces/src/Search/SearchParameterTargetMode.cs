/*
 * Holds a target mode search parameter that reports its type as TargetMode. It starts with the
 * given mode and stores whatever value is set later, without validation.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    public class SearchParameterTargetMode : ISearchParameterTargetMode
    {
        private TargetMode _targetMode;

        public SearchParameterTargetMode(TargetMode defaultTargetMode)
        {
            _targetMode = defaultTargetMode;
        }

        public SearchParameterType Type
        {
            get { return SearchParameterType.TargetMode; }
        }

        public virtual TargetMode TargetMode
        {
            get { return _targetMode; }
            set { _targetMode = value; }
        }
    }
}
