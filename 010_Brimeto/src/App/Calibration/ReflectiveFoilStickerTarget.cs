/*
 * Declares the reflective foil sticker as a sized prism target, so it inherits target size,
 * working mode and lock state from PrismWithSizeTarget and PrismAdvancedTarget without adding
 * members.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Interfaces = Brimeto.Ssi.Interfaces;

namespace App.Calibration
{
  internal class ReflectiveFoilStickerTarget : PrismWithSizeTarget, Interfaces.TotalStation.Targets.IReflectiveFoilStickerTarget
  {
    //---------------------------------------------------------------------------

    #region Construction / Destruction



    protected internal ReflectiveFoilStickerTarget(
      ITargetProxy targetProxy, Interfaces.TotalStation.Targets.TargetType targetType)
      : base(targetProxy, targetType)
    { }



    #endregion



    //---------------------------------------------------------------------------
  }
}
