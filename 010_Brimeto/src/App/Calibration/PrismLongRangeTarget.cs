/*
 * Declares the long-range prism target as a PrismTarget implementing IPrismLongRangeTarget; its
 * constructor hands the proxy and target type to the base unchanged and it adds no members.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Interfaces = Brimeto.Ssi.Interfaces;

namespace App.Calibration
{
  internal class PrismLongRangeTarget : PrismTarget, Interfaces.TotalStation.Targets.IPrismLongRangeTarget
  {
    //---------------------------------------------------------------------------

    #region Construction / Destruction



    protected internal PrismLongRangeTarget(
      ITargetProxy targetProxy, Interfaces.TotalStation.Targets.TargetType targetType)
      : base(targetProxy, targetType)
    { }



    #endregion

    //---------------------------------------------------------------------------
  }
}
