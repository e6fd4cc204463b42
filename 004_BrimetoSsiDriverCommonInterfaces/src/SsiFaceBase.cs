/*
 * Base for drivers that report and switch the instrument's face. A subclass supplies the supported
 * faces, the current face and the synchronous face change. This class adds a membership check over
 * that list, plus Begin/End pairs that hand GetFace and ChangeFace to AsyncHelper. Each Begin
 * result goes to its matching End call, which reads the face or completes the change through
 * AsyncHelper.EndMethod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    ///     Provides functionality for querying and setting the current face of the instrument.
    /// </summary>
    public abstract class SsiFaceBase : ISsiFace
    {
        /// <inheritdoc />
        public abstract IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();

        /// <inheritdoc />
        public abstract InstrumentFace GetFace();

        /// <inheritdoc />
        public abstract void ChangeFace();

        /// <inheritdoc />
        public virtual IAsyncResult BeginChangeFace(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(ChangeFace, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginChangeFace(AsyncCallback callback)
        {
            // Forwards a null state, so an override of the three-argument form also governs this
            // overload.
            return BeginChangeFace(callback, null);
        }

        /// <inheritdoc />
        public virtual void EndChangeFace(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc />
        public virtual bool IsSupported(InstrumentFace face)
        {
            // Asks the subclass for the list afresh on every call. An empty list makes every face
            // unsupported, and Contains compares the enum values by equality.
            return ListSupportedInstrumentFaces().Contains(face);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetFace(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetFace, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetFace(AsyncCallback callback)
        {
            return BeginGetFace(callback, null);
        }

        /// <inheritdoc />
        public virtual InstrumentFace EndGetFace(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<InstrumentFace>(asyncResult);
        }

        /// <inheritdoc />
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.Face;
    }
}
