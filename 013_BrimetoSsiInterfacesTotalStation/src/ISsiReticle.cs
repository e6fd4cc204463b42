namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Provides instruments with the ability to adjust their reticle brightness.
    /// </summary>
    public interface ISsiReticle : ISsiInterface
    {
        /// <summary>
        /// Sets the brightness of the reticle.
        /// </summary>
        void SetReticleBrightness(int level);

        /// <summary>
        /// Begins an asynchronous call to set the brightness of the reticle.
        /// </summary>
        System.IAsyncResult BeginSetReticleBrightness(int level, System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous call to set the brightness of the reticle.
        /// </summary>
        System.IAsyncResult BeginSetReticleBrightness(int level, System.AsyncCallback callback);

        /// <summary>
        /// Ends an asynchronous call to set the brightness of the reticle.
        /// </summary>
        void EndSetReticleBrightness(System.IAsyncResult asyncResult);

        /// <summary>
        /// Gets brightness of the reticle.
        /// </summary>
        int GetReticleBrightness();

        /// <summary>
        /// Begins an asynchronous request to get brightness of the reticle.
        /// </summary>
        System.IAsyncResult BeginGetReticleBrightness(System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous request to get brightness of the reticle.
        /// </summary>
        System.IAsyncResult BeginGetReticleBrightness(System.AsyncCallback callback);

        /// <summary>
        /// Returns the results of an asynchronous request to get brightness of the reticle.
        /// </summary>
        int EndGetReticleBrightness(System.IAsyncResult asyncResult);
    }
}
