namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// The kinds of search parameter; each has its own ISearchParameter... interface.
    /// </summary>
    public enum SearchParameterType
    {
        RelativeAngles,
        HorizontalAngle,
        AbsoluteAngles,
        Mode,
        View,
        TargetMode
    }
}
