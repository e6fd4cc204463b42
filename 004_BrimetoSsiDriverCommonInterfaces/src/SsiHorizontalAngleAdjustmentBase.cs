/*
 * Base for drivers that expose a settable horizontal angle offset. Subclasses implement the
 * synchronous SetHorizontalAngleOffset and GetHorizontalAngleOffset. The virtual Begin/End methods
 * wrap them for asynchronous use through AsyncHelper, and each End takes the IAsyncResult its
 * Begin returned. The offset is passed through as given, so any range or unit rule belongs to the
 * subclass.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// This SSI interface provides access to the horizontal angle adjustment feature of the the instrument.
    /// </summary>
    public abstract class SsiHorizontalAngleAdjustmentBase : ISsiHorizontalAngleAdjustment
    {
        /// <inheritdoc />
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.HorizontalAngleAdjustment;

        /// <inheritdoc />
        public abstract void SetHorizontalAngleOffset(double horizontalAngleOffset);

        /// <inheritdoc />
        public abstract double GetHorizontalAngleOffset();

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback, object state)
        {
            // The offset is handed to AsyncHelper alongside the setter as its single argument.
            // Being a double, it is copied, so the value used is the one given at Begin time.
            return AsyncHelper.BeginMethod(SetHorizontalAngleOffset, horizontalAngleOffset, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, AsyncCallback callback)
        {
            return BeginSetHorizontalAngleOffset(horizontalAngleOffset, callback, null);
        }

        /// <inheritdoc />
        public virtual void EndSetHorizontalAngleOffset(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetHorizontalAngleOffset, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetHorizontalAngleOffset(AsyncCallback callback)
        {
            return BeginGetHorizontalAngleOffset(callback, null);
        }

        /// <inheritdoc />
        public virtual double EndGetHorizontalAngleOffset(IAsyncResult asyncResult)
        {
            // Reads the result back through AsyncHelper.EndMethod<double>, matching the return
            // type of GetHorizontalAngleOffset.
            return AsyncHelper.EndMethod<double>(asyncResult);
        }
    }
}
