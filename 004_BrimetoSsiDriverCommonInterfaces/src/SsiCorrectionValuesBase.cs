/*
 * Gives total-station drivers ready asynchronous wrappers around instrument error retrieval. A
 * subclass implements only the synchronous generic GetError, and the Begin/End pair routes that
 * call through AsyncHelper. The IAsyncResult returned by BeginGetError is the token that
 * EndGetError takes back to obtain the result.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Provides functionality for getting instrument error corrections. These correction values describe the systematic errors
    /// when taking measurements.
    /// </summary>
    public abstract class SsiCorrectionValuesBase : ISsiCorrectionValues
    {
        /// <inheritdoc />
        public abstract TInstrumentError GetError<TInstrumentError>()
            where TInstrumentError : IInstrumentError;

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback, object state)
            where TInstrumentError : IInstrumentError
        {
            // Hands AsyncHelper the subclass's GetError, closed over the caller's type argument,
            // together with the callback and state.
            return AsyncHelper.BeginMethod(GetError<TInstrumentError>, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback)
            where TInstrumentError : IInstrumentError
        {
            // Overload without state. It forwards null, so overriding the three-argument form also
            // changes this one.
            return BeginGetError<TInstrumentError>(callback, null);
        }

        /// <inheritdoc />
        public virtual TInstrumentError EndGetError<TInstrumentError>(IAsyncResult asyncResult)
            where TInstrumentError : IInstrumentError
        {
            // The type argument here becomes the result type passed to AsyncHelper.EndMethod, so
            // it should match the one given to BeginGetError.
            return AsyncHelper.EndMethod<TInstrumentError>(asyncResult);
        }

        /// <inheritdoc />
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.CorrectionValues;
    }
}
