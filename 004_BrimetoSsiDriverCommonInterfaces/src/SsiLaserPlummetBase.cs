/*
 * Base for drivers that control laser plummet brightness. Subclasses implement synchronous
 * SetBrightness and GetBrightness. The virtual Begin/End pairs hand these to AsyncHelper, so
 * callers can start them asynchronously and collect completion or the int result with the
 * IAsyncResult returned by Begin. No range check on brightness happens here; any validation lies
 * in the subclass.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// This SSI interface provides access to the laser plummet functionality of the instrument.
    /// </summary>
    public abstract class SsiLaserPlummetBase : ISsiLaserPlummet
    {
        /// <inheritdoc />
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.LaserPlummet;

        /// <inheritdoc />
        public abstract void SetBrightness(int brightness);

        /// <inheritdoc />
        public abstract int GetBrightness();

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetBrightness(int brightness, AsyncCallback callback, object state)
        {
            // The brightness goes to AsyncHelper as the setter's argument, so the value applied is
            // the one given at Begin time.
            return AsyncHelper.BeginMethod(SetBrightness, brightness, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetBrightness(int brightness, AsyncCallback callback)
        {
            // Forwards a null state to the three-argument overload.
            return BeginSetBrightness(brightness, callback, null);
        }

        /// <inheritdoc />
        public virtual void EndSetBrightness(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetBrightness(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetBrightness, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetBrightness(AsyncCallback callback)
        {
            return BeginGetBrightness(callback, null);
        }

        /// <inheritdoc />
        public virtual int EndGetBrightness(IAsyncResult asyncResult)
        {
            // EndMethod<int> matches the int returned by GetBrightness.
            return AsyncHelper.EndMethod<int>(asyncResult);
        }
    }
}
