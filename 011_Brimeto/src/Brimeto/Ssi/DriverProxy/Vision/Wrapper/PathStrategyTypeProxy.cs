namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    ///     'PathStrategyType'
    /// </summary>
    public enum PathStrategyTypeProxy
    {
        /// <summary>
        ///     Selects a hardware strategy that conserves battery life
        /// </summary>
        PST_Speed,

        /// <summary>
        ///     Selects a hardware strategy that conserves battery life
        /// </summary>
        PST_Quality
    }
}
