/*
 * Plain prism target that adds no members to TargetBase and serves as the base for the long-range
 * and finelock prism targets, passing the proxy and target type straight through.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Interfaces = Brimeto.Ssi.Interfaces;

namespace App.Calibration
{
  internal class PrismTarget : TargetBase, Interfaces.TotalStation.Targets.IPrismTarget
  {
    //---------------------------------------------------------------------------

    #region Construction / Destruction



    protected internal PrismTarget(
      ITargetProxy targetProxy, Interfaces.TotalStation.Targets.TargetType targetType)
      : base(targetProxy, targetType)
    { }



    #endregion
    //---------------------------------------------------------------------------


  }
}
