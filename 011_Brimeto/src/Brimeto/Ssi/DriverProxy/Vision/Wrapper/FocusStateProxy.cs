namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    /// Defines the possibles Focus states
    /// </summary>
    public enum FocusStateProxy
    {
        /// <summary>
        /// All focus and relevant security processes are finished i.e. focussing done, laser off
        /// </summary>
        FS_Idle,

        /// <summary>
        /// Autofocus process has been started.
        /// </summary>
        FS_Focusing
    }
}
