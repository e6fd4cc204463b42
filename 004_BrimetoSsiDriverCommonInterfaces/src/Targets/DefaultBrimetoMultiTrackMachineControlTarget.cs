using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
  /// <summary>
  /// Default implementation of a <see cref="IBrimetoMultiTrackMachineControlTarget"/>.
  /// </summary>
  public class DefaultBrimetoMultiTrackMachineControlTarget : DefaultPrismIdTarget, IBrimetoMultiTrackMachineControlTarget
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DefaultBrimetoMultiTrackMachineControlTarget"/> class using the provided working modes and target IDs.
    /// </summary>
    /// <param name="supportedWorkingModes">A list of supported working mode.</param>
    /// <param name="initialWorkingMode">The initial working mode.</param>
    /// <param name="supportedTargetIds">A list of supported target IDs.</param>
    /// <param name="initialTargetId">The initial target ID.</param>
    public DefaultBrimetoMultiTrackMachineControlTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, int initialTargetId)
      : base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.BrimetoMultiTrackMachineControl)
    {
    }
  }
}
