using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism target that carries an identifier.
    /// </summary>
    public interface IPrismIdTarget : IPrismAdvancedTarget
    {
        /// <summary>
        /// Gets or sets the target ID; it must be one of <see cref="ListSupportedTargetIds"/>.
        /// </summary>
        int TargetId { get; set; }

        /// <summary>
        /// Lists the target IDs this target supports.
        /// </summary>
        IEnumerable<int> ListSupportedTargetIds();
    }
}
