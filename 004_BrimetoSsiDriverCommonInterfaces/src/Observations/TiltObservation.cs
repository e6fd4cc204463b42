using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Represents a tilt observation from the total station
    /// </summary>
    public class TiltObservation : ITiltObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TiltObservation"/> class.
        /// </summary>
        /// <param name="trunnion">The trunnion angle, in radians.</param>
        /// <param name="sighting">The sighting angle, in radians.</param>
        public TiltObservation(double trunnion, double sighting)
        {
            // Both values are stored as given in radians, with no range check or normalisation,
            // and cannot change after construction.
            Trunnion = trunnion;
            Sighting = sighting;
        }

        /// <summary>
        /// Gets the trunnion angle in radians.
        /// </summary>
        public double Trunnion { get; private set; }

        /// <summary>
        /// Gets the sighting angle in radians..
        /// </summary>
        public double Sighting { get; private set; }

    }
}
