using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
  /// <summary>
  /// Default implementation of a <see cref="IBrimetoActiveTrack360Target"/>.
  /// </summary>
  public class DefaultBrimetoActiveTrack360Target : DefaultPrismIdTarget, IBrimetoActiveTrack360Target
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DefaultBrimetoActiveTrack360Target"/> class using the provided working modes and target IDs.
    /// </summary>
    /// <param name="supportedWorkingModes">A list of supported working mode.</param>
    /// <param name="initialWorkingMode">The initial working mode.</param>
    /// <param name="supportedTargetIds">A list of supported target IDs.</param>
    /// <param name="initialTargetId">The initial target ID.</param>
    public DefaultBrimetoActiveTrack360Target(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, int initialTargetId)
      : base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.BrimetoActiveTrack360)
    {
    }
  }
}
