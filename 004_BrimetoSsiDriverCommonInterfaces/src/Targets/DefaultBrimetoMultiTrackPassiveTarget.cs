using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
  /// <summary>
  /// Default implementation of a <see cref="IBrimetoMultiTrackPassiveTarget"/>.
  /// </summary>
  public class DefaultBrimetoMultiTrackPassiveTarget : DefaultPrismAdvancedTarget, IBrimetoMultiTrackPassiveTarget
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="DefaultBrimetoMultiTrackPassiveTarget"/> class using the provided working modes.
    /// </summary>
    /// <param name="supportedWorkingModes">A list of supported working mode.</param>
    /// <param name="initialWorkingMode">The initial working mode.</param>
    public DefaultBrimetoMultiTrackPassiveTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode)
      : base(supportedWorkingModes, initialWorkingMode, TargetType.BrimetoMultiTrackPassive)
    {
    }
  }
}
