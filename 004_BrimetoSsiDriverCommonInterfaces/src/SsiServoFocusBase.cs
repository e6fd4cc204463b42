/*
 * Base for drivers that move the servo lens focus to a given slope distance. Subclasses implement
 * the synchronous SetFocusDistance, and the Begin/End pair wraps it through AsyncHelper.
 * EndSetFocusDistance completes the call for the IAsyncResult that BeginSetFocusDistance returned.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// This SSI interface provides access to the servo lens focus of the instrument.
    /// </summary>
    public abstract class SsiServoFocusBase : ISsiServoFocus
    {
        /// <inheritdoc />
        public abstract void SetFocusDistance(double slopeDistance);

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback asyncCallback, object state)
        {
            // The distance is passed on unchanged; any validation of it happens in the subclass.
            return AsyncHelper.BeginMethod(SetFocusDistance, slopeDistance, asyncCallback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetFocusDistance(double slopeDistance, AsyncCallback callback)
        {
            return BeginSetFocusDistance(slopeDistance, callback, null);
        }

        /// <inheritdoc />
        public virtual void EndSetFocusDistance(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc />
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.ServoFocus;
    }
}
