/*
 * Wraps the proxy of a 360-degree cateye target and passes it with its target type to
 * PrismWithSizeTarget; it adds no members of its own.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    class Cateye360DegreeTarget : PrismWithSizeTarget, ICateye360DegreeTarget
    {
        #region Constructor

        protected internal Cateye360DegreeTarget(ITargetProxy proxyObject, TargetType targetType) : base(proxyObject, targetType)
        {
        }

        #endregion
    }
}
