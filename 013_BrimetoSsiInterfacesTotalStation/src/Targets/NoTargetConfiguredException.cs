namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    using System;
    using Brimeto.Ssi;

    /// <summary>
    /// The exception that is thrown when no target is configured.
    /// </summary>
    public class NoTargetConfiguredException : SsiException
    {
        /// <summary>
        /// Initializes a new instance of the NoTargetConfiguredException class.
        /// </summary>
        public NoTargetConfiguredException()
            : this("No target configured")
        {
        }

        /// <summary>
        /// Initializes a new instance of the NoTargetConfiguredException class.
        /// </summary>
        public NoTargetConfiguredException(string message)
            : base(message, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the NoTargetConfiguredException class.
        /// </summary>
        public NoTargetConfiguredException(string message, Exception inner)
            : base(message, 0, inner)
        {
        }
    }
}
