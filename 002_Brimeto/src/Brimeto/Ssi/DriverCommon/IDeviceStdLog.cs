using System;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// Public interface of the standard logger for device drivers - entry function for logging
    /// </summary>
    public interface IDeviceStdLog
    {
        /// <summary>
        /// Errors are the most severe
        /// </summary>
        /// <param name="tag">Tag to identify where the error originated</param>
        /// <param name="msg">Error message to be logged</param>
        void WriteError(String tag, String msg);
        /// <summary>
        /// Information warnings confirm successful operations
        /// </summary>
        /// <param name="tag">Tag to identify where the info originated</param>
        /// <param name="msg">Info message to be logged</param>
        void WriteInfo(String tag, String msg);
        /// <summary>
        /// Debug warnings are for software development purpose deeper information about operations
        /// </summary>
        /// <param name="tag">Tag to identify where the debug info originated</param>
        /// <param name="msg">Debug message to be logged</param>
        void WriteDebug(String tag, String msg);
        /// <summary>
        /// Warnings are minor problems to be concerned about
        /// </summary>
        /// <param name="tag">Tag to identify where the warning originated</param>
        /// <param name="msg">Warning message to be logged</param>
        void WriteWarning(String tag, String msg);
    }
}
