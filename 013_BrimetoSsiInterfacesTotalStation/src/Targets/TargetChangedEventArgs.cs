namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    using System;

    /// <summary>
    /// Data for the TargetChanged event.
    /// </summary>
    public class TargetChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Backing field.
        /// </summary>
        private ITarget target;

        /// <summary>
        /// Initializes a new instance of the TargetChangedEventArgs class.
        /// </summary>
        /// <param name="target">Target.</param>
        public TargetChangedEventArgs(ITarget target)
        {
            // Set once through the private setter; a null target is accepted and passed on to
            // handlers as is.
            this.Target = target;
        }

        /// <summary>
        /// Gets the target type.
        /// </summary>
        public ITarget Target
        {
            get
            {
                return this.target;
            }

            private set
            {
                this.target = value;
            }
        }
    }
}
