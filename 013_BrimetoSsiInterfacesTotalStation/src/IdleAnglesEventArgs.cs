namespace Brimeto.Ssi.Interfaces.TotalStation
{
    using System;
    using Brimeto.Ssi;

    /// <summary>
    /// Data for the IdleAnglesUpdated event.
    /// </summary>
    public class IdleAnglesEventArgs : EventArgs
    {
        /// <summary>
        /// Backing field.
        /// </summary>
        private SphericalAngles angles;

        /// <summary>
        /// Initializes a new instance of the IdleAnglesEventArgs class.
        /// </summary>
        /// <param name="angles">Angles.</param>
        public IdleAnglesEventArgs(SphericalAngles angles)
        {
            // Stored through the private setter, so the angles are fixed once the event args are
            // built and handlers cannot change them.
            this.Angles = angles;
        }

        /// <summary>
        /// Gets the Angles.
        /// </summary>
        public SphericalAngles Angles
        {
            get
            {
                return this.angles;
            }

            // Private so that only the constructor assigns the value; the args stay read-only for
            // every subscriber.
            private set
            {
                this.angles = value;
            }
        }
    }
}
