using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Provides access to micro raised instrument errors.
    /// </summary>
    public interface ISsiCorrectionValues : ISsiInterface
    {
        /// <summary>
        /// Gets a type of informations that contains information about errors caused for instance by aging or collisions.
        /// </summary>
        /// <typeparam name="TInstrumentError">A type of information requested.</typeparam>
        TInstrumentError GetError<TInstrumentError>() where TInstrumentError : IInstrumentError;

        /// <summary>
        /// Begins an asynchronous call to get a type of informations that contains information about errors caused for instance by aging or collisions.
        /// </summary>
        /// <typeparam name="TInstrumentError">A type of information requested.</typeparam>
        IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback, object state) where TInstrumentError : IInstrumentError;

        /// <summary>
        /// Begins an asynchronous call to get a type of informations that contains information about errors caused for instance by aging or collisions.
        /// </summary>
        /// <typeparam name="TInstrumentError">A type of information requested.</typeparam>
        IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback) where TInstrumentError : IInstrumentError;

        /// <summary>
        /// Ends an asynchronous call to get a type of informations that contains information about errors caused for instance by aging or collisions.
        /// </summary>
        /// <typeparam name="TInstrumentError">A type of information requested.</typeparam>
        TInstrumentError EndGetError<TInstrumentError>(IAsyncResult asyncResult) where TInstrumentError : IInstrumentError;
    }
}
