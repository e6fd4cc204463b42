/*
 * Defines two finelock prism targets that add nothing to PrismTarget beyond their interface types,
 * plus a static helper on PrismFinelockTarget that translates a fixed set of integer status codes
 * into negative result codes.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Interfaces = Brimeto.Ssi.Interfaces;

namespace App.Calibration
{
  internal class PrismFinelockTarget : PrismTarget, Interfaces.TotalStation.Targets.IPrismFinelockTarget
  {
    //---------------------------------------------------------------------------

    #region Construction / Destruction



    protected internal PrismFinelockTarget(
      ITargetProxy targetProxy, Interfaces.TotalStation.Targets.TargetType targetType)
      : base(targetProxy, targetType)
    { }



    #endregion


    //---------------------------------------------------------------------------

    #region Internal, utilities



    internal static int DecodeStatusCode(int statusCode)
    {
      // Matches exact values only: 141 returns -26, while any code outside the six listed cases,
      // such as 140 or 0, falls through to -1.
      switch (statusCode)
      {
        case 137:
          return -18;
        case 139:
          return -28;
        case 141:
          return -26;
        case 143:
          return -25;
        case 145:
          return -239;
        case 148:
          return -17;
        default:
          return -1;
      }
    }



    #endregion


    //---------------------------------------------------------------------------
  }



  /// <summary>
  /// Same constructor pass-through as PrismFinelockTarget, without the status-code helper.
  /// </summary>
  internal class PrismFinelockLongRangeTarget : PrismTarget, Interfaces.TotalStation.Targets.IPrismFinelockLongRangeTarget
  {
    //---------------------------------------------------------------------------

    #region Construction / Destruction



    protected internal PrismFinelockLongRangeTarget(
      ITargetProxy targetProxy, Interfaces.TotalStation.Targets.TargetType targetType)
      : base(targetProxy, targetType)
    { }



    #endregion



    //---------------------------------------------------------------------------
  }
}
