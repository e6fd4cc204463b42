using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
  /// <summary>
  /// Default implementation of a <see cref="IBrimetoMultiTrackTarget"/>.
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Needed to be a selfcontained implementation of DefaultPrismIdTarget.")]
  public class DefaultBrimetoMultiTrackTarget : DefaultPrismIdTarget, IBrimetoMultiTrackTarget
  {
    private readonly IEnumerable<BrimetoMultiTrackCheckIdMode> _supportedCheckIdModes;
    private BrimetoMultiTrackCheckIdMode _brimetoMultiTrackCheckIdMode;

    /// <summary>
    /// Initializes a new instance of the <see cref="DefaultBrimetoMultiTrackTarget"/> class using the provided working modes and target IDs.
    /// </summary>
    /// <param name="supportedWorkingModes">A list of supported working mode.</param>
    /// <param name="initialWorkingMode">The initial working mode.</param>
    /// <param name="supportedTargetIds">A list of supported target IDs.</param>
    /// <param name="initialTargetId">The initial target ID.</param>
    /// <param name="supportedCheckIdModes">A list of supported check ID modes.</param>
    /// <param name="initialCheckIdMode">The initial check ID mode.</param>
    /// <exception cref="ArgumentNullException"><paramref name="supportedWorkingModes"/> or <paramref name="supportedTargetIds"/> is <c>null</c>.</exception>
    /// <exception cref="ArgumentException"><paramref name="supportedWorkingModes"/> does not contain any item or <paramref name="initialWorkingMode"/> is not supported or <paramref name="supportedTargetIds"/> does not contain any item or <paramref name="initialTargetId"/> is not supported or <paramref name="supportedCheckIdModes"/> does not contain any item or <paramref name="initialCheckIdMode"/> is not supported.</exception>   
    public DefaultBrimetoMultiTrackTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds,
      int initialTargetId, IEnumerable<BrimetoMultiTrackCheckIdMode> supportedCheckIdModes, BrimetoMultiTrackCheckIdMode initialCheckIdMode)
      : base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.BrimetoMultiTrack)
    {      
      // The sequence is kept as given, not materialized; every Contains and every caller of
      // ListSupportedCheckIdModes enumerates it again, so a lazy query is re-evaluated each time.
      _supportedCheckIdModes = supportedCheckIdModes;
      // Goes through the property so the initial mode is validated; this depends on the field
      // above already being assigned.
      CheckIdMode = initialCheckIdMode;
    }

    /// <summary>
    /// Gets or sets the check Id mode.
    /// </summary>
    public BrimetoMultiTrackCheckIdMode CheckIdMode
    {
      get { return _brimetoMultiTrackCheckIdMode; }
      set
      {
        // Enumerates the supported modes on each set; a rejected value leaves the previous mode in
        // place.
        if (!_supportedCheckIdModes.Contains(value))
        {
          throw new ArgumentException("Value is not in list of supported check target ID modes.", "value");
        }
        _brimetoMultiTrackCheckIdMode = value;
      }
    }

    /// <summary>
    /// Returns a list of supported check ID modes for this target.
    /// </summary>
    /// <returns>The list of supported check ID modes.</returns>
    public IEnumerable<BrimetoMultiTrackCheckIdMode> ListSupportedCheckIdModes()
    {
      // Hands out the same sequence instance that the setter validates against.
      return _supportedCheckIdModes;
    }
  }
}
