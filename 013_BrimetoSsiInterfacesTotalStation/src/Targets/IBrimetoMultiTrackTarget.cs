using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A MultiTrack target with an ID.
    /// </summary>
    public interface IBrimetoMultiTrackTarget : IPrismIdTarget
    {
        /// <summary>
        /// Gets or sets how the target ID is checked.
        /// </summary>
        BrimetoMultiTrackCheckIdMode CheckIdMode { get; set; }

        /// <summary>
        /// Lists the supported check ID modes.
        /// </summary>
        IEnumerable<BrimetoMultiTrackCheckIdMode> ListSupportedCheckIdModes();
    }
}
