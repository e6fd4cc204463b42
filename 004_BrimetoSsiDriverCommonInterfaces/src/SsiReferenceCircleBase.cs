/*
 * Base for drivers that set the instrument's horizontal circle reading. Only the synchronous
 * SetHorizontalAngle is left to subclasses, and the Begin/End pair wraps it through AsyncHelper.
 * Because the operation returns nothing, EndSetHorizontalAngle only completes the call for the
 * IAsyncResult it is given.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// This SSI interface provides access to the reference circle feature of the instrument.
    /// </summary>
    public abstract class SsiReferenceCircleBase : ISsiReferenceCircle
    {
        /// <inheritdoc />
        public abstract void SetHorizontalAngle(double horizontalAngle);

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(SetHorizontalAngle, horizontalAngle, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, AsyncCallback callback)
        {
            // Passes null as state. Callers that need to tell completions apart should use the
            // three-argument overload.
            return BeginSetHorizontalAngle(horizontalAngle, callback, null);
        }

        /// <inheritdoc />
        public virtual void EndSetHorizontalAngle(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc />
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.ReferenceCircle;
    }
}
