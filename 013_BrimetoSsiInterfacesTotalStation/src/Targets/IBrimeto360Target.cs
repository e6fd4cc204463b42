using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// An active 360 degree prism target with an ID.
    /// </summary>
    public interface IBrimeto360Target : IPrismIdTarget
    {
        /// <summary>
        /// Gets or sets when the target ID is checked.
        /// </summary>
        Brimeto360CheckIdMode CheckIdMode { get; set; }

        /// <summary>
        /// Lists the supported check ID modes.
        /// </summary>
        IEnumerable<Brimeto360CheckIdMode> ListSupportedCheckIdModes();
    }
}
