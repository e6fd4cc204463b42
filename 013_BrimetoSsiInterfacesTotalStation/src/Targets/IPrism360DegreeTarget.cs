using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A 360 degree prism target.
    /// </summary>
    public interface IPrism360DegreeTarget : IPrismWithSizeTarget
    {
        /// <summary>
        /// Gets or sets the lock mode; it must be one of <see cref="ListSupportedTargetLockModes"/>.
        /// </summary>
        Prism360DegreeTargetLockMode TargetLockMode { get; set; }

        /// <summary>
        /// Lists the supported lock modes.
        /// </summary>
        IEnumerable<Prism360DegreeTargetLockMode> ListSupportedTargetLockModes();
    }
}
