/*
 * Base for drivers that adjust reticle brightness. Subclasses implement the synchronous setter and
 * getter on an int level. The virtual Begin/End methods route both through AsyncHelper, and each
 * End must receive the IAsyncResult from its own Begin. The two-argument Begin overloads forward a
 * null state to the three-argument ones, so overriding the latter changes both.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// This SSI interface provides access to the reticle of the instrument.
    /// </summary>
    public abstract class SsiReticleBase : ISsiReticle
    {
        /// <inheritdoc />
        public abstract void SetReticleBrightness(int level);

        /// <inheritdoc />
        public abstract int GetReticleBrightness();

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback, object state)
        {
            // The level is handed over with the setter and applied unchanged; any bounds on it are
            // enforced by the subclass, not here.
            return AsyncHelper.BeginMethod(SetReticleBrightness, level, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetReticleBrightness(int level, AsyncCallback callback)
        {
            return BeginSetReticleBrightness(level, callback, null);
        }

        /// <inheritdoc />
        public virtual void EndSetReticleBrightness(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetReticleBrightness(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetReticleBrightness, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetReticleBrightness(AsyncCallback callback)
        {
            return BeginGetReticleBrightness(callback, null);
        }

        /// <inheritdoc />
        public virtual int EndGetReticleBrightness(IAsyncResult asyncResult)
        {
            // The result is read back as int, the type GetReticleBrightness returns.
            return AsyncHelper.EndMethod<int>(asyncResult);
        }

        /// <inheritdoc />
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.Reticle;
    }
}
