using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A prism target the instrument can search for and lock onto.
    /// </summary>
    public interface IPrismAdvancedTarget : IPrismTarget
    {
        /// <summary>
        /// Gets or sets the working mode; it must be one of <see cref="ListSupportedWorkingModes"/>.
        /// </summary>
        WorkingMode WorkingMode { get; set; }

        /// <summary>
        /// Gets the lock state of the target.
        /// </summary>
        TargetState State { get; }

        /// <summary>
        /// Lists the working modes this target supports.
        /// </summary>
        IEnumerable<WorkingMode> ListSupportedWorkingModes();

        /// <summary>
        /// Returns true if <paramref name="workingMode"/> is supported.
        /// </summary>
        bool IsSupported(WorkingMode workingMode);
    }
}
