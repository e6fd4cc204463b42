using System;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming
{
  /// <summary>
  /// This class encapsulates a time buffer beyond which the target is indicated as lost by the TotalStation.
  /// </summary>
  public class TargetAimingParameterLostTargetFollowTime : ITargetAimingParameterLostTargetFollowTime
  {
    private double _lostTargetFollowTime;
    private double _lostTargetFollowTimeMinimum;
    private double _lostTargetFollowTimeMaximum;

    /// <summary>
    /// Initializes a new instance of the <see cref="TargetAimingParameterLostTargetFollowTime" /> class.
    /// </summary>
    /// <param name="lostTargetFollowTimeMinimum">The lost target follow time minimum.</param>
    /// <param name="lostTargetFollowTimeMaximum">The lost target follow time maximum.</param>
    /// <exception cref="ArgumentOutOfRangeException">
    /// <paramref name="lostTargetFollowTimeMinimum"/> is bigger than <paramref name="lostTargetFollowTimeMaximum"/>.
    /// </exception>
    public TargetAimingParameterLostTargetFollowTime(double lostTargetFollowTimeMinimum, double lostTargetFollowTimeMaximum)
    {
      // Both bounds must be set before the follow time, because the follow time setter checks
      // against them.
      LostTargetFollowTimeMinimum = lostTargetFollowTimeMinimum;
      LostTargetFollowTimeMaximum = lostTargetFollowTimeMaximum;
      // Starts at the minimum; with min 1 and max 5 it starts at 1, while with min 5 and max 1 the
      // maximum check throws, since 5 > 1.
      LostTargetFollowTime = lostTargetFollowTimeMinimum;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TargetAimingParameterLostTargetFollowTime" /> class.
    /// </summary>
    /// <param name="lostTargetFollowTime">The lost target follow time</param>
    /// <exception cref="ArgumentOutOfRangeException">
    /// <paramref name="lostTargetFollowTime"/> is outside the range between the minimum and the maximum.
    /// </exception>
    public TargetAimingParameterLostTargetFollowTime(double lostTargetFollowTime)
    {
      // Only the maximum bound is opened here; the minimum stays at its default.
      LostTargetFollowTimeMaximum = double.MaxValue;
      LostTargetFollowTime = lostTargetFollowTime;
    }

    /// <summary>
    /// Gets the type of the target aiming parameter.
    /// </summary>
    /// <value>The target aiming <see cref="TargetAimingParameterType" /> of this instance.</value>
    public TargetAimingParameterType Type
    {
      get
      {
        return TargetAimingParameterType.LostTargetFollowTime;
      }
    }

    /// <summary>
    /// Gets or sets the lost target follow time.
    /// </summary>
    /// <value>The lost target follow time.</value>
    public double LostTargetFollowTime
    {
      get
      {
        return _lostTargetFollowTime;
      }

      set
      {
        // The maximum is checked before the minimum, so a value outside both bounds reports the
        // maximum message.
        if (value > LostTargetFollowTimeMaximum)
        {
          throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} s) must not be bigger than LostTargetFollowTimeMaximum maximum ({1} s).", value, LostTargetFollowTimeMaximum));
        }

        if (value < LostTargetFollowTimeMinimum)
        {
          throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} s) must not be smaller than LostTargetFollowTimeMinimum minimum ({1} s).", value, LostTargetFollowTimeMinimum));
        }

        // Reached only when minimum <= value <= maximum; for example, with bounds 1 and 5, a value
        // of 3 is stored and 6 throws.
        _lostTargetFollowTime = value;
      }
    }

    /// <summary>
    /// Gets the lost target follow time minimum.
    /// </summary>
    /// <value>The lost target follow time minimum.</value>
    public double LostTargetFollowTimeMinimum
    {
      get
      {
        return this._lostTargetFollowTimeMinimum;
      }
      // Private setter, so the bounds can change only inside the class.
      private set 
      {
        _lostTargetFollowTimeMinimum = value;
      }
    }

    /// <summary>
    /// Gets the lost target follow time maximum.
    /// </summary>
    /// <value>The lost target follow time maximum.</value>
    public double LostTargetFollowTimeMaximum
    {
      get 
      {
        return _lostTargetFollowTimeMaximum;
      }
      private set 
      {
        _lostTargetFollowTimeMaximum = value;
      }
    }
  }
}
