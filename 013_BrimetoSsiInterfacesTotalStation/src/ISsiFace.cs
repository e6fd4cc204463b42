/*
 * Lets a client list the supported instrument faces, check a single face, read the current face
 * and change face. Every operation is available as a blocking call and as a Begin/End pair, where
 * the End call takes the IAsyncResult returned by Begin and yields the value that the blocking
 * call returns.
 */
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Provides instrument face services.
    /// </summary>
    public interface ISsiFace : ISsiInterface
    {
        IEnumerable<InstrumentFace> ListSupportedInstrumentFaces();

        bool IsSupported(InstrumentFace face);

        InstrumentFace GetFace();

        System.IAsyncResult BeginGetFace(System.AsyncCallback callback, object state);

        System.IAsyncResult BeginGetFace(System.AsyncCallback callback);

        InstrumentFace EndGetFace(System.IAsyncResult asyncResult);

        void ChangeFace();

        System.IAsyncResult BeginChangeFace(System.AsyncCallback callback, object state);

        System.IAsyncResult BeginChangeFace(System.AsyncCallback callback);

        void EndChangeFace(System.IAsyncResult asyncResult);
    }
}
