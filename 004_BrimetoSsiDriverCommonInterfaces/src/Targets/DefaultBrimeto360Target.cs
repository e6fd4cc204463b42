using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
  /// <summary>
  /// Default implementation of a <see cref="IBrimeto360Target"/>.
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Needed to be a selfcontained implementation of DefaultPrismIdTarget.")]
  public class DefaultBrimeto360Target : DefaultPrismIdTarget, IBrimeto360Target
  {
    private readonly Brimeto360CheckIdMode[] _supportedCheckIdModes;
    private Brimeto360CheckIdMode _brimeto360CheckIdMode;

    /// <summary>
    /// Initializes a new instance of the <see cref="DefaultBrimeto360Target"/> class using the provided working modes and target IDs.
    /// </summary>
    /// <param name="supportedWorkingModes">A list of supported working mode.</param>
    /// <param name="initialWorkingMode">The initial working mode.</param>
    /// <param name="supportedTargetIds">A list of supported target IDs.</param>
    /// <param name="initialTargetId">The initial target ID.</param>
    /// <param name="supportedCheckIdModes">A list of supported check ID modes.</param>
    /// <param name="initialCheckIdMode">The initial check ID mode.</param>
    /// <exception cref="ArgumentNullException"><paramref name="supportedWorkingModes"/> or <paramref name="supportedTargetIds"/> is <c>null</c>.</exception>
    /// <exception cref="ArgumentException"><paramref name="supportedWorkingModes"/> does not contain any item or <paramref name="initialWorkingMode"/> is not supported or <paramref name="supportedTargetIds"/> does not contain any item or <paramref name="initialTargetId"/> is not supported or <paramref name="supportedCheckIdModes"/> does not contain any item or <paramref name="initialCheckIdMode"/> is not supported.</exception>       
    public DefaultBrimeto360Target(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, int initialTargetId, Brimeto360CheckIdMode[] supportedCheckIdModes, Brimeto360CheckIdMode initialCheckIdMode)
      : base(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.Brimeto360)
    {      
      // The array is stored as given, not copied, so later changes to the caller's array change
      // which modes the setter accepts.
      _supportedCheckIdModes = supportedCheckIdModes;
      // Assigned through the property so the initial mode passes the same support check; it must
      // come after the field above is set because the setter reads it.
      CheckIdMode = initialCheckIdMode;
    }

    /// <summary>
    /// Gets or sets the check Id mode.
    /// </summary>
    public Brimeto360CheckIdMode CheckIdMode
    {
      get { return _brimeto360CheckIdMode; }
      set
      {
        // Linear search over the supported modes on every assignment; an unsupported value leaves
        // the current mode unchanged.
        if (!_supportedCheckIdModes.Contains(value))
        {
          throw new ArgumentException("Value is not in list of supported check target ID modes.", "value");
        }
        _brimeto360CheckIdMode = value;
      }
    }

    /// <summary>
    /// Returns a list of supported check ID modes for this target.
    /// </summary>
    /// <returns>The list of supported check ID modes.</returns>
    public IEnumerable<Brimeto360CheckIdMode> ListSupportedCheckIdModes()
    {
      // Returns the stored array itself, so the result reflects any changes made to that array.
      return _supportedCheckIdModes;
    }
  }
}
