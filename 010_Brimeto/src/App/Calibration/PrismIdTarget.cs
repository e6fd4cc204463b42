/*
 * Extends the advanced prism target with an integer target ID, read from and written to the
 * proxy's ID-target view, and lists the IDs the proxy supports.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Interfaces = Brimeto.Ssi.Interfaces;

namespace App.Calibration
{
  internal class PrismIdTarget : PrismAdvancedTarget, Interfaces.TotalStation.Targets.IPrismIdTarget
  {
    //---------------------------------------------------------------------------

    #region Construction / Destruction



    protected internal PrismIdTarget(
      ITargetProxy targetProxy, Interfaces.TotalStation.Targets.TargetType targetType)
      : base(targetProxy, targetType)
    { }


    #endregion




    //---------------------------------------------------------------------------

    #region Public interface

    public int TargetId
    {
      get { return ITargetProxy.getPrismIdTarget(ProxyObject).getTargetId(); }
      set { ITargetProxy.getPrismIdTarget(ProxyObject).setTargetId(value); }
    }



    public IEnumerable<int> ListSupportedTargetIds()
    {
      // ToList copies the proxy's IDs at call time, so enumerating the result later does not go
      // back to the proxy, unlike the lazily mapped mode lists.
      return ITargetProxy.getPrismIdTarget(ProxyObject).listSupportedTargetIds().ToList();
    }



    #endregion


    //---------------------------------------------------------------------------
  }
}
