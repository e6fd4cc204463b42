/*
 * Wraps the proxy of a cateye sticker target and passes it with its target type to
 * PrismWithSizeTarget; it adds no members of its own.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    class CateyeStickerTarget : PrismWithSizeTarget, ICateyeStickerTarget
    {
        #region Constructor

        protected internal CateyeStickerTarget(ITargetProxy proxyObject, TargetType targetType)
            : base(proxyObject, targetType)
        {
        }

        #endregion
    }
}
